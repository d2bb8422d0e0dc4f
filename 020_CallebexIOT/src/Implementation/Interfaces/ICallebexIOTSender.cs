/*
 * Sends typed messages to a device, returning the message id, and reads the device's connection
 * state.
 */
using Callebex.Tools.Bus;

namespace Callebex.IOT.Implementation.Interfaces
{
    public interface ICallebexIOTSender
    {
        Task<Guid> Send<T>(string recieverID, T mensagem) where T : ICallebexNotification;

        Task<string?> GetStatus(string recieverID);
    }
}
