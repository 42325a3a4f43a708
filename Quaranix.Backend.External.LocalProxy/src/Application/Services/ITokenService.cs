using Quaranix.Backend.External.Shared.OAuth2.Models;

namespace Quaranix.Backend.External.LocalProxy.Application.Services
{
    /// <summary>
    /// This servie handles caching for oauth to the cloud. It generates an token and caches it in inner memory
    /// </summary>
    public interface ITokenService
    {
        /// <summary>
        /// Thi methods gets the cached or fetches a new token and caches that
        /// </summary>
        /// <returns></returns>
        Task<Token?> GetToken();
    }
}
