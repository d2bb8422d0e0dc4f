/*
 * Backend-facing receive contract: the caller supplies the device key plus two callbacks, one for
 * parsed messages and one for raw text that failed.
 */
using Callebex.Tools.Bus;

namespace Callebex.IOT.Implementation.Interfaces
{
    public interface ICallebexIOTImplementationReciver
    {
        Task AddReceiver<T>(string deviceId, string keyResultRegister, Func<T, bool> toReceive, Func<string, bool> errorOrNotSerialized) where T : ICallebexNotification;

        Task CancelReceiver(string deviceId);
    }
}
