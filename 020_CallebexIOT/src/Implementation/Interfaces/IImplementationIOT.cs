namespace Callebex.IOT.Implementation.Interfaces
{
    /// <summary>
    /// Backend contract of an IoT connection: the device registry, the sender and the listeners that
    /// start with an already known device key.
    /// </summary>
    public interface IImplementationIOT : ICallebexIOTRegister, ICallebexIOTSender, ICallebexIOTImplementationReciver
    {
    }
}
