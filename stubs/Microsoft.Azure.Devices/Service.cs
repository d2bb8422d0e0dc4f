// Stand-in for the service side of the Azure IoT SDK (Microsoft.Azure.Devices): device registry and
// cloud-to-device sends, over HTTP to the IoT hub stand-in named by the connection string's HostName.
using System.Net;
using System.Net.Http.Json;
using System.Text.Json.Serialization;
using Microsoft.Azure.Devices.Common.Exceptions;

namespace Microsoft.Azure.Devices
{
    public enum TransportType { Amqp, Amqp_WebSocket_Only }

    [JsonConverter(typeof(JsonStringEnumConverter<DeviceConnectionState>))]
    public enum DeviceConnectionState { Disconnected, Connected }

    public class SymmetricKey
    {
        public string PrimaryKey { get; set; }
        public string SecondaryKey { get; set; }
    }

    public class AuthenticationMechanism
    {
        public SymmetricKey SymmetricKey { get; set; }
    }

    public class Device
    {
        public Device() { }
        public Device(string id) { Id = id; }

        public string Id { get; set; }
        public AuthenticationMechanism Authentication { get; set; }
        public DeviceConnectionState ConnectionState { get; set; }
    }

    public class RegistryManager
    {
        readonly string _baseUri;

        RegistryManager(string baseUri) { _baseUri = baseUri; }

        public static RegistryManager CreateFromConnectionString(string connectionString) => new(HubHttp.HostName(connectionString));

        string DeviceUri(string deviceId) => $"{_baseUri}/devices/{Uri.EscapeDataString(deviceId)}";

        /// <summary>The device, or null when the hub holds no device with that id.</summary>
        public async Task<Device> GetDeviceAsync(string deviceId)
        {
            var response = await HubHttp.Client.GetAsync(DeviceUri(deviceId));
            if (response.StatusCode == HttpStatusCode.NotFound)
                return null;
            if (!response.IsSuccessStatusCode)
                throw new IotHubException($"IoT hub answered {(int)response.StatusCode} for device '{deviceId}'");
            return await response.Content.ReadFromJsonAsync<Device>();
        }

        /// <summary>Registers the device; the hub generates its keys. Throws DeviceAlreadyExistsException.</summary>
        public async Task<Device> AddDeviceAsync(Device device)
        {
            var response = await HubHttp.SendAsync(new HttpRequestMessage(HttpMethod.Put, DeviceUri(device.Id)) { Content = JsonContent.Create(device) }, device.Id);
            return await response.Content.ReadFromJsonAsync<Device>();
        }

        /// <summary>Throws DeviceNotFoundException when the hub holds no such device.</summary>
        public Task RemoveDeviceAsync(string deviceId) => HubHttp.SendAsync(new HttpRequestMessage(HttpMethod.Delete, DeviceUri(deviceId)), deviceId);
    }

    public class Message : IDisposable
    {
        internal readonly Stream Body;

        public Message(Stream stream) { Body = stream; }

        public string MessageId { get; set; }

        public void Dispose() { }
    }

    public class ServiceClient : IDisposable
    {
        readonly string _baseUri;

        ServiceClient(string baseUri) { _baseUri = baseUri; }

        public static ServiceClient CreateFromConnectionString(string connectionString, TransportType transportType) => new(HubHttp.HostName(connectionString));

        /// <summary>
        /// Queues the message for the device. An unknown device fails with an IotHubException whose
        /// inner exception is the DeviceNotFoundException.
        /// </summary>
        public async Task SendAsync(string deviceId, Message message)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, $"{_baseUri}/devices/{Uri.EscapeDataString(deviceId)}/messages/deviceBound")
            {
                Content = new StreamContent(message.Body)
            };
            request.Headers.Add("iothub-messageid", message.MessageId ?? Guid.NewGuid().ToString());
            try
            {
                await HubHttp.SendAsync(request, deviceId);
            }
            catch (DeviceNotFoundException ex)
            {
                throw new IotHubException("Message not sent", ex);
            }
        }

        public Task CloseAsync() => Task.CompletedTask;

        public void Dispose() { }
    }
}
