/*
 * AddData registers nothing and returns the collection it was given, so calls can be chained.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Quaranix.Backend.External.LocalProxy.Data;

public static class DataServiceCollectionExtensions
{
    public static IServiceCollection AddData(this IServiceCollection services)
    {
        return services;
    }
}
