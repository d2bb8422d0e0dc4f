/*
 * Contract exposing receiving, device registration and sending as three facets of one IoT service.
 */
using Callebex.IOT.Implementation.Interfaces;

namespace Callebex.IOT
{
    public interface ICallebexIOT
    {
        ICallebexIOTReciver Receive { get; }
        ICallebexIOTRegister Register { get; }
        ICallebexIOTSender Sender { get; }
    }
}
