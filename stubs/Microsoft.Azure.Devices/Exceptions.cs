// Stand-in for the exceptions of the Azure IoT SDK (Microsoft.Azure.Devices.Common.Exceptions) that Callebex.IOT catches.
namespace Microsoft.Azure.Devices.Common.Exceptions
{
    public class IotHubException : Exception
    {
        public IotHubException(string message, Exception innerException = null) : base(message, innerException) { }
    }

    public class DeviceAlreadyExistsException : IotHubException
    {
        public DeviceAlreadyExistsException(string deviceId) : base($"Device '{deviceId}' already exists") { }
    }

    public class DeviceNotFoundException : IotHubException
    {
        public DeviceNotFoundException(string deviceId) : base($"Device '{deviceId}' not found") { }
    }
}
