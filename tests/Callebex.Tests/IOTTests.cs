/*
 * Starts the hub app from StubServer.Build on a loopback port, then starts a generic host whose
 * Callebex IoT services point at that hub through in-memory configuration. InitializeAsync starts
 * the hub before the host so the host's services can reach it, and DisposeAsync stops them in the
 * reverse order. Messages sent through ICallebexIOT are delivered by MediatR to the nested
 * Handler. Handler pushes each one into a static channel, which the tests read with a timeout.
 */
using Callebex.IOT;
using Callebex.IOT.Exceptions;
using Callebex.Shared.Model.Message.Equipamento;
using Callebex.Stubs.Server;
using MediatR;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Callebex.Tests;

/// <summary>The IoT part (020) against the IoT hub stand-in, started in-process on a free loopback port.</summary>
public class IOTTests : IAsyncLifetime
{
    /// <summary>
    /// MediatR handler registered as scoped, so a delivery may get a new instance; received
    /// notifications therefore go to a static channel rather than an instance field.
    /// </summary>
    class Handler : INotificationHandler<ImpressaoNotificationIOT>
    {
        /// <summary>
        /// Unbounded, so TryWrite does not fail for lack of room. Being static, it is shared by
        /// every test in the class, so a notification left unread would be returned by a later
        /// read.
        /// </summary>
        public static readonly System.Threading.Channels.Channel<ImpressaoNotificationIOT> Recebidas = System.Threading.Channels.Channel.CreateUnbounded<ImpressaoNotificationIOT>();

        public Task Handle(ImpressaoNotificationIOT notification, CancellationToken cancellationToken)
        {
            Recebidas.Writer.TryWrite(notification);
            return Task.CompletedTask;
        }
    }

    WebApplication hub;
    IHost host;

    public async Task InitializeAsync()
    {
        var livre = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        livre.Start();
        var hostName = livre.LocalEndpoint.ToString();
        livre.Stop();
        hub = StubServer.Build(["--urls", $"http://{hostName}"]);
        await hub.StartAsync();

        var builder = Host.CreateApplicationBuilder();
        // The connection string and UriHost both name the hub's address, so the IoT services
        // registered below talk to the hub started above.
        builder.Configuration.AddInMemoryCollection(new Dictionary<string, string>
        {
            ["IOT:StringConnection"] = $"HostName={hostName};SharedAccessKeyName=iothubowner;SharedAccessKey=c3R1Yg==",
            ["IOT:UriHost"] = hostName,
        });
        builder.Services.AddCallebexIOT(TipoConexaoIOTEnum.Azure, builder.Configuration);
        builder.Services.AddScoped<INotificationHandler<ImpressaoNotificationIOT>, Handler>();
        host = builder.Build();
        await host.StartAsync();
    }

    public async Task DisposeAsync()
    {
        await host.StopAsync();
        await hub.StopAsync();
    }

    [Fact]
    public async Task Mensagem_enviada_chega_ao_handler_do_dispositivo()
    {
        var iot = host.Services.GetRequiredService<ICallebexIOT>();
        // Upper-cased GUID text, which Guid.Parse below turns back into the same id for
        // EquipamentoId.
        var deviceId = Guid.NewGuid().ToString().ToUpper();
        // The device is registered before AddReceiver and Send use it; the test only requires a
        // non-empty result.
        Assert.NotEmpty(await iot.Register.RegisterDevice(deviceId));
        await iot.Receive.AddReceiver<ImpressaoNotificationIOT>(deviceId);

        var enviada = new ImpressaoNotificationIOT { Id = Guid.NewGuid(), EquipamentoId = Guid.Parse(deviceId), Referencia = "pedido 10" };
        await iot.Sender.Send(deviceId, enviada);

        // WaitAsync caps the wait at 20 s, so a lost message fails the test instead of hanging it.
        var recebida = await Handler.Recebidas.Reader.ReadAsync().AsTask().WaitAsync(TimeSpan.FromSeconds(20));
        Assert.Equal(enviada.Id, recebida.Id);
        Assert.Equal("pedido 10", recebida.Referencia);
        Assert.Equal("Connected", await iot.Sender.GetStatus(deviceId));

        // After the cancel the listener stops polling, so the hub shows the device disconnected
        // (15 s without a poll), and a message sent then reaches no handler.
        await iot.Receive.CancelReceiver(deviceId);
        // Waits until GetStatus reports Disconnected before sending, so the next send targets a
        // device that no longer polls.
        await HubFixture.Esperar(async () => await iot.Sender.GetStatus(deviceId) == "Disconnected", 45);
        await iot.Sender.Send(deviceId, new ImpressaoNotificationIOT { Id = Guid.NewGuid() });
        Assert.Equal("Disconnected", await iot.Sender.GetStatus(deviceId));
        // TryRead returning false shows that nothing reached the channel after the cancel.
        Assert.False(Handler.Recebidas.Reader.TryRead(out _));
    }

    [Fact]
    public async Task Envio_a_dispositivo_desconhecido_falha()
    {
        var iot = host.Services.GetRequiredService<ICallebexIOT>();
        var enviada = new ImpressaoNotificationIOT { Id = Guid.NewGuid() };
        // Sending to a device that was never registered must throw CallebexIOTException carrying
        // the requested id.
        var erro = await Assert.ThrowsAsync<CallebexIOTException>(() => iot.Sender.Send("DESCONHECIDO", enviada));
        Assert.Equal("DESCONHECIDO", erro.DeviceId);
    }
}
