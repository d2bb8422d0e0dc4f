/*
 * Listens for cloud-to-device messages for one device and hands each one to caller callbacks.
 * Start opens an MQTT device client with the device's symmetric key and polls in a loop while
 * Execution is true. Each message body is read as UTF-8 JSON and deserialized to T, then passed to
 * the receive callback. When parsing or handling fails, the raw text goes to the error callback
 * instead. Cancel clears Execution so the loop ends at its next check, then interrupts the owning
 * thread.
 */
using Microsoft.Azure.Devices.Client;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System.Text;
using Callebex.IOT.Exceptions;
using Callebex.IOT.Interfaces;
using Callebex.IOT.Models;
using Callebex.Tools.Bus;

namespace Callebex.IOT.Implementation.Azure
{
    class IOTAzureReceive<T> : IReceiveExecution where T : ICallebexNotification
    {
        private readonly ILogger<IOTAzureReceive<T>> _logger;
        private readonly string KeyResultRegister;
        /// <summary>
        /// Returns whether the message was handled; false routes the raw text to
        /// _errorOrNotSerialized.
        /// </summary>
        private readonly Func<T, bool> _toReceive;
        private readonly ConfigurationIOT _configuration;
        private readonly Func<string, bool> _errorOrNotSerialized;

        public IOTAzureReceive(ConfigurationIOT configuration, string deviceId, string keyResultRegister, Func<T, bool> toReceive, Func<string, bool> errorOrNotSerialized, ILoggerFactory loggerFactory)
        {
            this._configuration = configuration;
            this.DeviceId = deviceId;
            this.KeyResultRegister = keyResultRegister;
            this._toReceive = toReceive;
            this._errorOrNotSerialized = errorOrNotSerialized;
            this._logger = loggerFactory.CreateLogger<IOTAzureReceive<T>>();
        }

        public string DeviceId { get; }

        public bool Execution { get; internal set; }
        public Thread? ReceiveThread { get; set; }

        public void Cancel()
        {
            // Clearing the flag first lets the loop leave on its own after the current receive,
            // which waits at most 5 s. The 1 s pause gives it time before the interrupt, and any
            // exception from Interrupt is ignored.
            Execution = false;
            Thread.Sleep(1000);
            try
            {
                ReceiveThread.Interrupt();
            }
            catch
            {

            }
        }

        public async Task Start()
        {
            try
            {
                var deviceClient = DeviceClient.Create(_configuration.UriHost, new DeviceAuthenticationWithRegistrySymmetricKey(this.DeviceId, KeyResultRegister)
                        , TransportType.Mqtt);

                Execution = true;

                while (Execution)
                {
                    if (!Execution)
                        return;
                    try
                    {
                        // The 5 s timeout yields null when nothing arrives, so the loop rechecks
                        // Execution at least every 5 s even on an idle device.
                        var message = await deviceClient.ReceiveAsync(TimeSpan.FromSeconds(5));

                        if (message is null)
                            continue;
                        
                        _logger.LogError(DateTime.Now.ToString("HH:mm:ss.fff") + ";" + message.MessageId + ";MSG RECEBIDA");
                        try
                        {
                            string? messageBodyS = Encoding.UTF8.GetString(message.GetBytes());
                            try
                            {
                                var messageBody = JsonConvert.DeserializeObject<T>(messageBodyS);
                                try
                                {
                                    // A false result, an exception from the callback (wrapped,
                                    // then caught by the bare catch below) or a deserialization
                                    // error all end with _errorOrNotSerialized receiving the raw
                                    // text.
                                    if (!_toReceive.Invoke(messageBody))
                                        _errorOrNotSerialized?.Invoke(messageBodyS);
                                }
                                catch (Exception ex)
                                {
                                    throw new CallebexIOTException("Erro recive message", ex, DeviceId);
                                }
                            }
                            catch
                            {
                                _errorOrNotSerialized?.Invoke(messageBodyS);
                            }
                        }
                        catch (Exception ex)
                        {
                            throw new CallebexIOTException("Error in recive message", ex, DeviceId);
                        }
                        // The message is completed whether handling succeeded or failed, so a
                        // rejected message is still removed from the device queue.
                        await deviceClient.CompleteAsync(message);
                    }
                    catch (Exception ex)
                    {
                        // Failures for a single message are logged and followed by a 1 s pause,
                        // and the loop keeps running across bad messages and transient receive
                        // errors.
                        _logger.LogError(ex, "Error receiving message for device {DeviceId}", DeviceId);
                        await Task.Delay(1000);
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when the device client cannot be created. The finally still clears
                // Execution, so the owning thread sees the receiver as stopped.
                throw new CallebexIOTException("Error in recive message", ex, DeviceId);
            }
            finally
            {
                this.Execution = false;
            }

            this.Execution = false;
        }
    }
}
