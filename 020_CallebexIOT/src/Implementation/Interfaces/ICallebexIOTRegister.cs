/*
 * Device registry operations; results are device keys or, for removal, a status text.
 */
using Callebex.Tools.Bus;

namespace Callebex.IOT.Implementation.Interfaces
{
    public interface ICallebexIOTRegister
    {
        Task<string> GetDevice(string deviceId);
        Task<string> RegisterDevice(string deviceId);
        Task<string> UnRegisterDevice(string deviceId);
    }
}
