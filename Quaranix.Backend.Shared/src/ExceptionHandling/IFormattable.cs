/*
 * Contract for errors that expose a JSON body and a status code.
 */
namespace Quaranix.Backend.Shared.ExceptionHandling;

public interface IFormattable
{
    string ToJson();

    int GetStatusCode();
}
