using System;

namespace Quaranix.Backend.External.LocalProxy.Application.Services
{
    public interface IStatisticsService
    {
        DateTime GetLastRequestTime();

        /// <summary>
        /// Liefert den zugewiesenen Arbeitsspeicher des LocalProxy 
        /// </summary>
        long GetMemoryUsed();

        /// <summary>
        /// Number of requests recorded through LogRequest since the last reset.
        /// </summary>
        int GetRequestCounter();

        DateTime GetStartTime();

        /// <summary>
        /// "Klingel" für generelle Anfragen die einmal beim Middleware eingehen
        /// </summary>
        void LogRequest();

        /// <summary>
        /// Sets the counter back so GetRequestCounter starts again from zero.
        /// </summary>
        void ResetRequestCounter();
    }
}
