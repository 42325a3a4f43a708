namespace Quaranix.Backend.External.LocalProxy.Application.Services
{
    /// <summary>
    /// Hierduch wird die Wartung des Remote-Services konfiguriert
    /// </summary>
    public interface IAdminService
    {
        Task<bool> CheckPinAsync(string pin, CancellationToken token);
        /// <summary>
        /// Returns the earliest time another PIN check may be attempted.
        /// </summary>
        Task<DateTime> GetNextPinAttemptTimeAsync();
        /// <summary>
        /// This method checks if logindata is requested at first time
        /// </summary>
        /// <returns></returns>
        Task<bool> HasPinAsync(CancellationToken token);
        Task<bool> IsMaintainanceAllowedAsync();
        /// <summary>
        /// Takes the PIN together with the new flag, so changing maintenance permission is tied to
        /// the PIN.
        /// </summary>
        Task UpdateMaintainanceAsync(string pin, bool isMaintainanceAllowed, CancellationToken token);
    }
}
