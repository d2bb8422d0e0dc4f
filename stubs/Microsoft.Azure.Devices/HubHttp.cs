// Stand-in for the Azure IoT SDK's transport: plain HTTP to the IoT hub stand-in (stubs/Callebex.Stubs.Server),
// addressed by the connection string's HostName or the device client's host name (host:port of this machine).
using System.Net;
using Microsoft.Azure.Devices.Common.Exceptions;

namespace Microsoft.Azure.Devices
{
    static class HubHttp
    {
        internal static readonly HttpClient Client = new() { Timeout = TimeSpan.FromSeconds(60) };

        internal static string BaseUri(string hostName) => hostName.Contains("://") ? hostName.TrimEnd('/') : "http://" + hostName;

        internal static string HostName(string connectionString)
        {
            foreach (var part in connectionString.Split(';', StringSplitOptions.RemoveEmptyEntries))
            {
                var pair = part.Split('=', 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("HostName", StringComparison.OrdinalIgnoreCase))
                    return BaseUri(pair[1].Trim());
            }
            throw new ArgumentException("HostName is missing from the connection string", nameof(connectionString));
        }

        /// <summary>Sends the request and maps the hub's 404 and 409 answers to the SDK's exceptions.</summary>
        internal static async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, string deviceId)
        {
            var response = await Client.SendAsync(request);
            if (response.StatusCode == HttpStatusCode.NotFound)
                throw new DeviceNotFoundException(deviceId);
            if (response.StatusCode == HttpStatusCode.Conflict)
                throw new DeviceAlreadyExistsException(deviceId);
            if (!response.IsSuccessStatusCode)
                throw new IotHubException($"IoT hub answered {(int)response.StatusCode} for device '{deviceId}'");
            return response;
        }
    }
}
