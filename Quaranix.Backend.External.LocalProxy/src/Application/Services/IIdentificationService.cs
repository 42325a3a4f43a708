namespace Quaranix.Backend.External.LocalProxy.Application.Services
{
    /// <summary>
    /// This service handles destinct identification for the devices which the storageproxy is located on
    /// </summary>
    public interface IIdentificationService
    {
        /// <summary>
        /// Returns null while no identification is known. AuthenticationMiddleware then omits the
        /// LocalDeviceId header.
        /// </summary>
        Guid? GetIdentification();
        /// <summary>
        /// Loads existing Identification from File
        /// </summary>
        /// <returns>True, when identification existed. False, when identification is empty or identification did not exist</returns>
        bool LoadIdentification(bool reloadIdentification = false);
        /// <summary>
        /// Sends this LocalProxy to the cloud, so the cloudbackend might know this LocalProxy exists. 
        /// </summary>
        /// <param name="forceNewRegistration">when true: this method sends an "Id: guid.emptyguid", which makes the cloud return a new ID, if this storageproxy has been deleted there</param>
        /// <returns></returns>
        Task RegisterAtServer(bool forceNewRegistration = false);
        /// <summary>
        /// Stores the given identification so that LoadIdentification can read it back later.
        /// </summary>
        void SaveIdentification(Guid identification);
    }
}
