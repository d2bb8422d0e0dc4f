// Stand-in for the Azure IoT hub: a device registry with generated keys and, per device, a queue of
// cloud-to-device messages that the device receives with its key (each stays locked for it) and completes.
// Spoken to over HTTP by the SDK stand-in in stubs/Microsoft.Azure.Devices.
using System.Collections.Concurrent;
using System.Security.Cryptography;

namespace Callebex.Stubs.Server
{
    /// <summary>
    /// Registry and service-side routes check no credentials in this stub, unlike the Azure IoT
    /// hub, which requires a shared access signature on every request.
    /// </summary>
    public static class IotHub
    {
        class HubMessage
        {
            public string MessageId, LockToken;
            public byte[] Body;
            public DateTime LockedUntil;
        }

        class HubDevice
        {
            public string DeviceId, PrimaryKey, SecondaryKey;
            public DateTime LastSeen;
            public readonly List<HubMessage> Messages = new();

            public object View() => new
            {
                deviceId = DeviceId,
                authentication = new { symmetricKey = new { primaryKey = PrimaryKey, secondaryKey = SecondaryKey } },
                connectionState = DateTime.UtcNow - LastSeen < TimeSpan.FromSeconds(15) ? "Connected" : "Disconnected"
            };
        }

        static readonly ConcurrentDictionary<string, HubDevice> Devices = new();
        static readonly TimeSpan LockTime = TimeSpan.FromSeconds(60);

        static string NewKey() => Convert.ToBase64String(RandomNumberGenerator.GetBytes(32));

        /// <summary>The device when the request carries one of its keys ("SharedAccessKey key"), else null.</summary>
        static HubDevice Authorized(string id, HttpRequest request)
        {
            var key = request.Headers.Authorization.ToString().Split(' ', 2).Last();
            return Devices.TryGetValue(id, out var device) && (key == device.PrimaryKey || key == device.SecondaryKey) ? device : null;
        }

        public static void MapIotHub(this WebApplication app)
        {
            app.MapGet("/devices/{id}", (string id) =>
                Devices.TryGetValue(id, out var device) ? Results.Ok(device.View()) : Results.NotFound());

            // Both keys are always generated here and any request body is ignored, unlike the
            // Azure IoT hub, which registers a device with the symmetric keys given in its
            // description and generates them only when they are left out.
            app.MapPut("/devices/{id}", (string id) =>
            {
                var device = new HubDevice { DeviceId = id, PrimaryKey = NewKey(), SecondaryKey = NewKey() };
                return Devices.TryAdd(id, device) ? Results.Ok(device.View()) : Results.Conflict();
            });

            app.MapDelete("/devices/{id}", (string id) =>
                Devices.TryRemove(id, out _) ? Results.NoContent() : Results.NotFound());

            // Service side: queue a message for the device.
            app.MapPost("/devices/{id}/messages/deviceBound", async (string id, HttpRequest request) =>
            {
                if (!Devices.TryGetValue(id, out var device))
                    return Results.NotFound();
                using var body = new MemoryStream();
                await request.Body.CopyToAsync(body);
                var messageId = request.Headers["iothub-messageid"].ToString();
                lock (device.Messages)
                    device.Messages.Add(new HubMessage { MessageId = messageId == "" ? Guid.NewGuid().ToString() : messageId, Body = body.ToArray() });
                return Results.NoContent();
            });

            // Device side: wait up to ?timeout= seconds for the next unlocked message and lock it.
            app.MapGet("/devices/{id}/messages/deviceBound", async (string id, int? timeout, HttpContext context) =>
            {
                var device = Authorized(id, context.Request);
                if (device is null)
                    return Results.Unauthorized();
                var until = DateTime.UtcNow.AddSeconds(timeout ?? 5);
                do
                {
                    device.LastSeen = DateTime.UtcNow;
                    HubMessage message;
                    lock (device.Messages)
                    {
                        message = device.Messages.FirstOrDefault(m => m.LockedUntil < DateTime.UtcNow);
                        if (message is not null)
                        {
                            message.LockToken = Guid.NewGuid().ToString();
                            message.LockedUntil = DateTime.UtcNow + LockTime;
                        }
                    }
                    if (message is not null)
                    {
                        context.Response.Headers["iothub-messageid"] = message.MessageId;
                        context.Response.Headers.ETag = $"\"{message.LockToken}\"";
                        return Results.Bytes(message.Body, "application/octet-stream");
                    }
                    await Task.Delay(100, context.RequestAborted);
                } while (DateTime.UtcNow < until);
                return Results.NoContent();
            });

            // Device side: complete (remove) the message it holds the lock of.
            app.MapDelete("/devices/{id}/messages/deviceBound/{lockToken}", (string id, string lockToken, HttpRequest request) =>
            {
                var device = Authorized(id, request);
                if (device is null)
                    return Results.Unauthorized();
                lock (device.Messages)
                    return device.Messages.RemoveAll(m => m.LockToken == lockToken) > 0 ? Results.NoContent() : Results.NotFound();
            });
        }
    }
}
