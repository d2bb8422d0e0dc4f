/*
 * Base for IoT backends that keeps the running receivers in one static list shared by all
 * instances, with at most one entry per device id. As a hosted service, StartAsync creates that
 * list, replacing any earlier one, so receivers can be added, looked up or removed only after the
 * host has started. StopAsync leaves listeners running.
 */
using Microsoft.Extensions.Hosting;
using System.Linq;
using Callebex.IOT.Interfaces;
using Callebex.Tools.Bus;

namespace Callebex.IOT.Services
{

    abstract class CallebexAbstractionIOT : IHostedService
    {
        private static List<IReceiveExecution> _execution;
        public abstract Task AddReceiver<T>(string deviceId, string keyResultRegister, Func<T, bool> toReceive, Func<string, bool> errorOrNotSerialized) where T : ICallebexNotification;

        /// <summary>
        /// The first entry for a device id wins, and later ones are dropped without notice.
        /// </summary>
        internal void AddList(IReceiveExecution value)
        {
            if (!Exist(value.DeviceId))
                _execution.Add(value);
        }

        internal bool Exist(string deviceId)
        {
            return _execution.Exists(s => s.DeviceId == deviceId);
        }

        internal IReceiveExecution? Get(string deviceId)
        {
            return _execution.FirstOrDefault(s => s.DeviceId == deviceId);
        }

        internal void Remove(string deviceId)
        {
            var tmp = Get(deviceId);
            if (tmp is null)
                return;

            // Cancel runs before removal, so the listener's flag is already cleared by the time
            // its thread next finds itself unlisted.
            tmp.Cancel();
            _execution.RemoveAll(s => s.DeviceId == deviceId);

        }


        public Task StartAsync(CancellationToken cancellationToken)
        {
            return Task.Run(() =>
            {
                _execution = new List<IReceiveExecution>();
            });
        }

        public Task StopAsync(CancellationToken cancellationToken)
        {
            return Task.CompletedTask;
        }
    }
}
