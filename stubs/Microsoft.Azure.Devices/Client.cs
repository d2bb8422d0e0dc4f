// Stand-in for the device side of the Azure IoT SDK (Microsoft.Azure.Devices.Client): a device that receives
// and completes its cloud-to-device messages with its key, over HTTP to the IoT hub stand-in at its host name.
using System.Net;
using System.Net.Http.Headers;
using Microsoft.Azure.Devices.Common.Exceptions;

namespace Microsoft.Azure.Devices.Client
{
    public enum TransportType { Mqtt, Amqp, Http1 }

    public interface IAuthenticationMethod { }

    public class DeviceAuthenticationWithRegistrySymmetricKey : IAuthenticationMethod
    {
        public DeviceAuthenticationWithRegistrySymmetricKey(string deviceId, string key)
        {
            DeviceId = deviceId;
            Key = key;
        }

        public string DeviceId { get; set; }
        public string Key { get; set; }
    }

    public class Message : IDisposable
    {
        readonly byte[] _body;

        public Message(byte[] body) { _body = body; }

        public string MessageId { get; set; }
        public string LockToken { get; internal set; }

        public byte[] GetBytes() => _body;

        public void Dispose() { }
    }

    public class DeviceClient : IDisposable
    {
        readonly string _messagesUri;
        readonly DeviceAuthenticationWithRegistrySymmetricKey _auth;

        DeviceClient(string hostName, DeviceAuthenticationWithRegistrySymmetricKey auth)
        {
            _auth = auth;
            _messagesUri = $"{HubHttp.BaseUri(hostName)}/devices/{Uri.EscapeDataString(auth.DeviceId)}/messages/deviceBound";
        }

        public static DeviceClient Create(string hostname, IAuthenticationMethod authenticationMethod, TransportType transportType)
            => new(hostname, (DeviceAuthenticationWithRegistrySymmetricKey)authenticationMethod);

        HttpRequestMessage Request(HttpMethod method, string uri)
        {
            var request = new HttpRequestMessage(method, uri);
            request.Headers.Authorization = new AuthenticationHeaderValue("SharedAccessKey", _auth.Key);
            return request;
        }

        /// <summary>
        /// Waits up to the timeout for the next message; null when none came. The message stays locked
        /// for this device until CompleteAsync. A failure (hub out of reach, wrong key) is thrown after the timeout.
        /// </summary>
        public async Task<Message> ReceiveAsync(TimeSpan timeout)
        {
            var start = DateTime.UtcNow;
            try
            {
                var response = await HubHttp.SendAsync(Request(HttpMethod.Get, $"{_messagesUri}?timeout={(int)timeout.TotalSeconds}"), _auth.DeviceId);
                if (response.StatusCode == HttpStatusCode.NoContent)
                    return null;
                return new Message(await response.Content.ReadAsByteArrayAsync())
                {
                    MessageId = response.Headers.TryGetValues("iothub-messageid", out var id) ? id.First() : null,
                    LockToken = response.Headers.ETag?.Tag.Trim('"')
                };
            }
            catch (Exception)
            {
                var rest = timeout - (DateTime.UtcNow - start);
                if (rest > TimeSpan.Zero)
                    await Task.Delay(rest);
                throw;
            }
        }

        public Task CompleteAsync(Message message)
            => HubHttp.SendAsync(Request(HttpMethod.Delete, $"{_messagesUri}/{Uri.EscapeDataString(message.LockToken)}"), _auth.DeviceId);

        public void Dispose() { }
    }
}
