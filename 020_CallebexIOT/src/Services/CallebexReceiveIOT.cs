/*
 * Links the device registry, the backend listener and MediatR. AddReceiver makes sure the device
 * exists and has a key, resolves the notification handler for T, and starts a listener whose
 * callbacks run that handler and log failures. CancelReceiver only logs and forwards to the
 * backend.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Callebex.IOT.Implementation.Interfaces;
using Callebex.Tools.Bus;

namespace Callebex.IOT.Services
{
    public class CallebexReceiveIOT : ICallebexIOTReciver
    {
        readonly IImplementationIOT implementation;
        readonly IServiceProvider serviceProvider;
        readonly ILogger logger;

        public CallebexReceiveIOT(IServiceProvider serviceProvider, IImplementationIOT implementation, ILogger<CallebexReceiveIOT> logger)
        {
            this.serviceProvider = serviceProvider;
            this.implementation = implementation;
            this.logger = logger;
        }




        public async Task AddReceiver<T>(string deviceId) where T : ICallebexNotification
        {
            string deviceKey = "";
            try
            {
                // Any lookup failure, not only a missing device, falls back to registration, which
                // also returns the key of a device that already exists.
                deviceKey = await implementation.GetDevice(deviceId);
            }
            catch
            {
                deviceKey = await implementation.RegisterDevice(deviceId);
            }

            IServiceScope serviceScope = serviceProvider.CreateScope();
            logger.LogInformation($"Buscando Handler do IOT '{deviceId}'");
            // The handler is resolved once from a new scope, and that same instance handles every
            // message for this device. If no handler is registered, this throws after the device
            // has already been registered.
            var serviceHandler = serviceScope.ServiceProvider.GetRequiredService<MediatR.INotificationHandler<T>>();

            logger.LogInformation($"Registrando IOT '{deviceId}'");
            await implementation.AddReceiver<T>(deviceId, deviceKey, ss =>
            {
                logger.LogInformation($"Mensagem Recebida '{deviceId}'");
                try
                {
                    // Wait runs the handler synchronously inside the listener loop, so a slow
                    // handler delays the next receive. A false result makes the listener pass the
                    // raw text to the error callback below.
                    serviceHandler.Handle(ss, CancellationToken.None).Wait();
                    return true;
                }
                catch (Exception ex)
                {
                    logger.LogInformation($"   Erro ao processar a mensagem '{deviceId}'. Detalhe: {ex.Message}");
                    return false;
                }
            }, (erro) =>
            {
                logger.LogInformation($"   Erro ao interpretar a mensagem a mensagem '{deviceId}'. Detalhe: {erro}");
                return false;
            });
        }

        public async Task CancelReceiver(string deviceId)
        {
            logger.LogInformation($"Cancelando recebimento do IOT '{deviceId}'");
            await this.implementation.CancelReceiver(deviceId);
        }
    }
}
