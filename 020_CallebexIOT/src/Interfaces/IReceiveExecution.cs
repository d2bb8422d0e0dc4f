/*
 * One running listener for a device, as kept in the shared receiver list.
 */
namespace Callebex.IOT.Interfaces
{
    public interface IReceiveExecution
    {
        bool Execution { get; }
        string DeviceId { get; }
        Thread? ReceiveThread { get; set; }

        void Cancel();

        Task Start();
    }
}
