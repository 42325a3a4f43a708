/*
 * Checks that the admin command and PIN-change request records deserialize from camel-cased JSON.
 * Given values must be kept and a missing Options must become an empty collection. A payload
 * lacking members the types require must throw JsonException.
 */
using System.Text.Json;
using Quaranix.Backend.External.Admin.Contracts.Requests;
using Quaranix.Backend.Internal.LocalDeviceManagement.Contracts.Requests;

namespace Tests;

public class ContractTests
{
    [Fact]
    public void PayloadDeserializesWithValuesAndDefaults()
    {
        // JsonSerializerOptions.Web matches camelCase names case-insensitively, so "commandType"
        // fills CommandType.
        var command = JsonSerializer.Deserialize<AdminIssueCommandRequest>("""{"commandType":2,"authenticationPin":"1234"}""", JsonSerializerOptions.Web)!;
        Assert.Equal(2, (int)command.CommandType);
        Assert.Equal("1234", command.AuthenticationPin);
        Assert.Empty(command.Options);

        var pin = JsonSerializer.Deserialize<LDMPutPinRequest>("""{"oldPin":"1111","newPin":"2222"}""", JsonSerializerOptions.Web)!;
        Assert.Equal(("1111", "2222"), (pin.OldPin, pin.NewPin));
    }

    [Fact]
    public void PayloadWithoutRequiredMemberIsRefused()
    {
        // Neither commandType nor authenticationPin is given, so the serializer must refuse the
        // payload.
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<AdminIssueCommandRequest>("""{"options":["a"]}""", JsonSerializerOptions.Web));
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<LDMPutPinRequest>("""{"oldPin":"1111"}""", JsonSerializerOptions.Web));
    }
}
