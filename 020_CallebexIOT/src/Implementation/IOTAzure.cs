/*
 * Azure IoT Hub backend. A registry manager handles device lookup, registration and removal, and a
 * service client sends JSON cloud-to-device messages. A listener thread per device runs an
 * IOTAzureReceive tracked in the inherited receiver list. Send watches its own latency and errors
 * and recreates the service client when the hub looks unhealthy; restarts caused by slow sends
 * happen at most once per five minutes. Receivers are started and stopped through AddReceiver and
 * CancelReceiver, both working on the shared list.
 */
using Microsoft.Azure.Devices;
using Microsoft.Azure.Devices.Common.Exceptions;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System.Diagnostics;
using System.Text;
using Callebex.IOT.Exceptions;
using Callebex.IOT.Implementation.Azure;
using Callebex.IOT.Implementation.Interfaces;
using Callebex.IOT.Interfaces;
using Callebex.IOT.Models;
using Callebex.IOT.Services;
using Callebex.Tools.Bus;

namespace Callebex.IOT.Implementation
{
    class IOTAzure : CallebexAbstractionIOT, IImplementationIOT, ICallebexIOTImplementationReciver
    {
        readonly ConfigurationIOT _configuration;
        private readonly ILoggerFactory _loggerFactory;
        private readonly ILogger<IOTAzure> _logger;


        /// <summary>
        /// Static, so every IOTAzure instance shares one registry manager and one service client,
        /// and each construction replaces them.
        /// </summary>
        private static RegistryManager _registryManager;
        private static ServiceClient _serviceClient;
        /// <summary>
        /// Time the service client was last created. Send allows a latency-driven restart only when
        /// more than 5 minutes have passed since then.
        /// </summary>
        private static DateTime ultimoReinicio;


        public IOTAzure(ConfigurationIOT configuration, ILoggerFactory logger)
        {
            this._configuration = configuration;
            this._loggerFactory = logger;
            _logger = logger.CreateLogger<IOTAzure>();
            // The constructor blocks until the service client is created. A failure is wrapped in
            // CallebexIOTException.
            this.Connect();
        }

        private void Connect()
        {
            try
            {
                _registryManager = RegistryManager.CreateFromConnectionString(this._configuration.StringConnection);
                // Any failure, including the AggregateException that Wait raises, becomes the
                // inner exception of the wrapper below.
                InitializeServiceClientAsync("Inicialização serviço").Wait();
            }
            catch (Exception ex)
            {
                throw new CallebexIOTException("Erro ao realizar conexão com IoT", ex);
            }
        }


        public async Task<string> GetDevice(string deviceId)
        {
            try
            {
                var device = await _registryManager.GetDeviceAsync(deviceId);
                // Returns the primary symmetric key, which IOTAzureReceive uses to authenticate as
                // this device. A missing device or any other failure is wrapped with the device
                // id.
                return device.Authentication.SymmetricKey.PrimaryKey;
            }
            catch (Exception ex)
            {
                throw new CallebexIOTException($"O device '{deviceId}' não foi encontrado", ex, deviceId);
            }
        }

        public async Task<string> RegisterDevice(string deviceId)
        {
            Device? device = null;
            try
            {
                // Registering an id that already exists is not an error: the existing device is
                // fetched and its key returned, so the call can be repeated for the same id.
                device = await _registryManager.AddDeviceAsync(new Device(deviceId));
            }
            catch (DeviceAlreadyExistsException ex)
            {
                try
                {
                    device = await _registryManager.GetDeviceAsync(deviceId);
                }
                catch { }
            }

            // Reached when the lookup after a duplicate also failed. Other exceptions from
            // AddDeviceAsync are not caught here and reach the caller unwrapped.
            if (device is null)
                throw new CallebexIOTException("Não foi possivel registrar o dispositivo", null, deviceId);

            return device.Authentication.SymmetricKey.PrimaryKey;
        }

        public async Task<string> UnRegisterDevice(string deviceId)
        {
            try
            {
                // Returns a status text instead of throwing when the device is absent; other
                // registry errors reach the caller.
                await _registryManager?.RemoveDeviceAsync(deviceId);
                return "Dispositivo removido";
            }
            catch (DeviceNotFoundException ex)
            {
                return "Dispositivo não encontrado";
            }
        }

        public async Task<Guid> Send<T>(string recieverID, T mensagem) where T : ICallebexNotification
        {
            // A fresh id per message is set as MessageId and returned, so callers can match it
            // with the listener's log entry for the same message.
            Guid messageId = Guid.NewGuid();

            var mensagemString = JsonConvert.SerializeObject(mensagem);

            try
            {
                using var messageBody = new MemoryStream(Encoding.UTF8.GetBytes(mensagemString));

                using var commandMessage =
                   new Microsoft.Azure.Devices.Message(messageBody);
                commandMessage.MessageId = messageId.ToString();

                _logger.LogDebug(DateTime.Now.ToString("HH:mm:ss.fff") + ";" + commandMessage.MessageId + ";MSG ENVIADA");

                Stopwatch timer = Stopwatch.StartNew();
                await _serviceClient.SendAsync(recieverID, commandMessage);
                timer.Stop();
                _logger.LogDebug($"    mensagem enviada em {timer.ElapsedMilliseconds} ms");
                // Example: a send taking 3000 ms when the last restart was 7 minutes ago recreates
                // the client, while the same delay 3 minutes after a restart only logs. Sends
                // under 2500 ms never trigger this.
                if (timer.ElapsedMilliseconds >= 2500)
                {
                    if (DateTime.Now > ultimoReinicio.AddMinutes(5))
                    {
                        // A failure while recreating the client here is caught below and reported
                        // as a send error, even though SendAsync had already completed.
                        await InitializeServiceClientAsync($"Tempo de resposta muito alto");

                    }
                }


            }
            catch (Exception e)
            {
                // Hub errors recreate the client at once, without the 5-minute limit used for slow
                // sends, and the exception is still thrown to the caller afterwards.
                if (e is IotHubException)
                    await InitializeServiceClientAsync($"Erro de IotHubException");




                // A missing receiver, matched by exact exception type, is reported with the
                // DeviceNotFoundException itself as the inner exception, so callers can tell it
                // apart from other send errors.
                if (e.InnerException is not null && e.InnerException.GetType() == typeof(DeviceNotFoundException))
                    throw new CallebexIOTException($"A mensagem não foi enviada pois o receptor '{recieverID}' não foi encontrado.", e.InnerException, recieverID);
                else
                    throw new CallebexIOTException("Erro ao enviar a mensagem", e, recieverID);
            }
            return messageId;
        }

        async Task InitializeServiceClientAsync(string motivoConexao)
        {
            // The previous client, if any, is closed and disposed before the replacement is
            // created; on the first call there is none.
            if (_serviceClient != null)
            {
                await _serviceClient.CloseAsync();
                _serviceClient.Dispose();
                _serviceClient = null;
                _logger.LogInformation($"Fechando conexão ServiceClient por {motivoConexao}");
            }
            // The timestamp is taken before creation, so the 5-minute window counts from the
            // attempt even if creation throws.
            ultimoReinicio = DateTime.Now;
            // Sending uses AMQP, while device listeners connect over MQTT with per-device keys.
            _serviceClient = ServiceClient.CreateFromConnectionString(this._configuration.StringConnection, Microsoft.Azure.Devices.TransportType.Amqp);
            _logger.LogInformation($"Instanciando nova conexão por motivo: {motivoConexao}).");
        }

        public async Task<string?> GetStatus(string recieverID)
        {
            try
            {
                var device = await _registryManager?.GetDeviceAsync(recieverID);
                // Returns the hub's connection state name for the device, or null when the
                // registry returns no device.
                return device?.ConnectionState.ToString();
            }
            catch (Exception ex)
            {
                if (ex.InnerException is not null && ex.InnerException.GetType() == typeof(DeviceNotFoundException))
                    throw new CallebexIOTException($"O receptor '{recieverID}' não foi encontrado.", ex.InnerException, recieverID);
                else
                    throw new CallebexIOTException("Erro ao pegar estado do dispositivo", ex, recieverID);
            }
        }

        /// <summary>
        /// Starts a listener thread for the device unless one is already in the list and running.
        /// The thread calls Start and retries 5 s after each exit or failure, for as long as this
        /// receiver is still the device's entry in the list, so CancelReceiver ends it.
        /// </summary>
        public override async Task AddReceiver<T>(string deviceId, string keyResultRegister, Func<T, bool> toReceive, Func<string, bool> errorOrNotSerialized)
        {
            await Task.Run(() =>
            {
                // Get and the list come from CallebexAbstractionIOT, whose list exists only after
                // StartAsync has run.
                var receiver = this.Get(deviceId);
                if (receiver is not null && receiver.Execution)
                    return;

                // When an entry for the device already exists but has stopped, AddList ignores
                // this new receiver. Its thread still starts and runs until its first pass ends.
                receiver = new IOTAzureReceive<T>(_configuration, deviceId, keyResultRegister, toReceive, errorOrNotSerialized, this._loggerFactory);

                // The dedicated thread runs this method only until the first await that has to
                // wait. Later passes run on thread-pool continuations, since a plain Thread has no
                // synchronization context.
                async void ReceiveStart()
                {
                    // Membership is checked only after a full pass and the 5 s wait, so starting
                    // the thread before AddList does not end it early. Once Remove drops this
                    // instance, or AddList never kept it, the next check ends the loop.
                    do
                    {
                        try
                        {
                            await receiver.Start();
                        }
                        catch (Exception ex)
                        {
                            _logger.LogError(ex, "Erro execução thread");
                        }
                        finally
                        {
                            // Cancel runs after every pass, returned or failed, clearing Execution
                            // until the next Start sets it again after creating its client.
                            receiver.Cancel();
                            Thread.Sleep(TimeSpan.FromSeconds(5));
                        }
                    } while (ReferenceEquals(this.Get(deviceId), receiver));
                }

                var thread = new Thread(ReceiveStart);
                thread.Start();

                // Stored so that Remove, through Cancel, can interrupt this thread.
                receiver.ReceiveThread = thread;
                this.AddList(receiver);
            });
        }

        public async Task CancelReceiver(string deviceId)
        {
            await Task.Run(() =>
            {
                // Remove cancels the listener and drops it from the list, and the listener's loop
                // then stops retrying because its instance is no longer listed.
                Remove(deviceId);
            });
        }
    }
}
