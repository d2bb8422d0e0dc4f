/*
 * Application-facing contract to start or stop listening for a device's messages of type T.
 */
using Callebex.Tools.Bus;

namespace Callebex.IOT.Implementation.Interfaces
{
    public interface ICallebexIOTReciver
    {
        Task AddReceiver<T>(string deviceId) where T : ICallebexNotification;
        Task CancelReceiver(string deviceId);
    }
}
