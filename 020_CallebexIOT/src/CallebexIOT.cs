/*
 * Bundles the three IoT entry points behind one object. Receiving uses the receiver that is passed
 * in, while sending and device registration both go through the same implementation instance.
 */
using Callebex.IOT.Implementation.Interfaces;

namespace Callebex.IOT
{
    public class CallebexIOT : ICallebexIOT
    {
        public ICallebexIOTReciver Receive { get; }
        public ICallebexIOTRegister Register { get; }
        public ICallebexIOTSender Sender { get; }

        public CallebexIOT(IImplementationIOT implementation, ICallebexIOTReciver receive)
        {
            this.Receive = receive;
            this.Sender = implementation;
            this.Register = implementation;
        }
    }
}
