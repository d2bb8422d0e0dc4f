/*
 * Exception for IoT failures that carries the id of the device involved. The id defaults to empty
 * when the caller has none, as with connection errors.
 */
using System.Runtime.Serialization;

namespace Callebex.IOT.Exceptions
{
    public class CallebexIOTException : Exception
    {
        public string DeviceId { get; }

        public CallebexIOTException(string message, Exception innerException, string deviceId = "")
            : base(message, innerException)
        {
            this.DeviceId = deviceId;
        }

        protected CallebexIOTException(SerializationInfo info, StreamingContext context, string deviceId = "")
            : base(info, context)
        {
            this.DeviceId = deviceId;
        }
    }
}
