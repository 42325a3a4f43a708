using Quaranix.Backend.Internal.LocalDeviceManagement.Contracts.Responses;

namespace Quaranix.Backend.External.LocalProxy.Application.Services
{
    /// <summary>
    /// Service für das Management von Commands im LocalProxy
    /// </summary>
    public interface ICommandService
    {
        /// <summary>
        /// Aktualisiert die zwischengespeicherte Commands im Storageproxy
        /// </summary>
        /// <param name="commands">Liste von Commands vom Cloud-Abgleich</param>
        /// <returns></returns>
        void SetCommands(List<CommandResponse> commands);
        /// <summary>
        /// Liefert die aktuell im Memory vorhandenen Commands
        /// </summary>
        /// <returns></returns>
        List<CommandResponse> GetCommands();

        /// <summary>
        /// Marks the command with this id as executed. Unlike SetCommands and GetCommands, this
        /// runs asynchronously.
        /// </summary>
        Task DeclareCommandExecuted(Guid commandId);
    }
}
