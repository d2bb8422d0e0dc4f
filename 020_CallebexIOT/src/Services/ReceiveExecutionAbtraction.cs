/*
 * Abstract base for IReceiveExecution listeners. It stores the constructor arguments (settings,
 * device id and key, and both callbacks) for subclasses, which supply Start and Cancel. Execution
 * can be set only within this assembly, so outside code can read whether a listener runs but
 * cannot change it.
 */
using Callebex.IOT.Interfaces;
using Callebex.IOT.Models;
using Callebex.Tools.Bus;

namespace Callebex.IOT.Services
{
    abstract class ReceiveExecutionAbtraction<T> : IReceiveExecution where T : ICallebexNotification
    {
        public string DeviceId { get; }

        public Thread? ReceiveThread { get; set; }

        public bool Execution { get; internal set; }

        internal ConfigurationIOT Configuration { get; }
        internal string KeyResultRegister { get; }
        internal Func<T, bool> ToReceive { get; }
        internal Func<string, bool> ErrorOrNotSerialized { get; }
        internal ReceiveExecutionAbtraction(ConfigurationIOT configuration, string deviceId, string keyResultRegister, Func<T, bool> toReceive, Func<string, bool> errorOrNotSerialized)
        {
            this.Configuration = configuration;
            this.DeviceId = deviceId;
            this.KeyResultRegister = keyResultRegister;
            this.ToReceive = toReceive;
            this.ErrorOrNotSerialized = errorOrNotSerialized;
        }

        public abstract void Cancel();

        public abstract Task Start();
    }


}
