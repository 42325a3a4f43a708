/*
 * Counts each request whose path begins with the /core segment through the statistics service,
 * then hands every request on to the next step unchanged; requests on other paths are passed on
 * without being counted.
 */
using Quaranix.Backend.External.LocalProxy.Application.Services;
using Quaranix.Backend.External.Shared.OAuth2.Models;
using Microsoft.AspNetCore.Http;
using System;
using System.IO;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

namespace Quaranix.Backend.External.LocalProxy.Application.Middleware
{
    /// <summary>
    /// Dieser Baustein erhöht bei jeder Anfrage, die an den EntityService gestellt wird, ein Zählmechanismus
    /// </summary>
    public class StatisticsMiddleware : IMiddleware
    {



        private readonly IStatisticsService _statisticsService;

        public StatisticsMiddleware(IStatisticsService statisticsService)
        {
            this._statisticsService = statisticsService;
        }

        public async Task InvokeAsync(HttpContext context, RequestDelegate next)
        {
            // StartsWithSegments compares whole segments, so "/core" and "/core/items" are counted
            // while "/corex" is not.
            if (!context.Request.Path.StartsWithSegments("/core"))
            {
                await next(context);
                return;
            }

            // The count is taken before the rest of the pipeline runs, so a request is still
            // counted when a later step rejects it or fails.
            _statisticsService.LogRequest();
            await next(context);
        }
    }
}
