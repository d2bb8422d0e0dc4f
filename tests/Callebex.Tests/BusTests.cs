/*
 * Runs the Callebex bus against a RabbitMQ broker, found through RABBITMQ_HOST or else localhost.
 * xUnit makes a new instance for each test, so each test builds its own service provider with the
 * bus registered and uses a fresh id for its subscription and topic. HandlerBusTeste pushes every
 * notification it handles into the singleton CaixaBusTeste channel, and the tests read that
 * channel with a timeout to see what arrived, under which session domain and with which resend
 * count. DisposeAsync disposes the provider first and only then deletes the run's queue directly
 * through RabbitMQ.Client.
 */
using System.Diagnostics;
using System.Threading.Channels;
using Callebex.Shared.Tool.Auth;
using MensagemBusTeste = Callebex.Shared.Model.Message.Equipamento.ImpressaoNotificationIOT;
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Tools.Bus;
using EasyNetQ;
using MediatR;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Callebex.Tests;

/// <summary>
/// A request that HandlerBusTeste answers with its number echoed in text; it is used over the
/// broker through Respond and Request, and in process through Execute.
/// </summary>
public class PerguntaBusTeste : IRequest<RespostaBusTeste>
{
    public int Numero { get; set; }
}

public class RespostaBusTeste
{
    public string Texto { get; set; }
}

/// <summary>
/// Singleton inbox shared by the handler and the tests: an unbounded channel lets the handler write
/// without waiting, and Receber takes items one at a time in arrival order.
/// </summary>
public class CaixaBusTeste
{
    public Channel<(MensagemBusTeste Mensagem, string Dominio, int CountResend)> Recebidas { get; } = Channel.CreateUnbounded<(MensagemBusTeste, string, int)>();
}

/// <summary>
/// The CallebexAuth it receives comes from the scope the handler is resolved in, so the domain it
/// records lets a test check which session was in effect while the message was handled.
/// </summary>
public class HandlerBusTeste(CaixaBusTeste caixa, CallebexAuth auth) : INotificationHandler<MensagemBusTeste>, IRequestHandler<PerguntaBusTeste, RespostaBusTeste>
{
    public Task Handle(MensagemBusTeste notification, CancellationToken cancellationToken)
    {
        // The write happens before the handler may throw, so the failing first attempt is recorded
        // too; TryWrite on an unbounded channel only fails once the writer is completed, which
        // nothing here does.
        caixa.Recebidas.Writer.TryWrite((notification, auth.CallebexAuthSession?.Domain, notification.CountResend));
        // Only the first delivery of a message with Referencia "falha" fails, asking for a
        // 3-second delay; the resend arrives with CountResend 1 and then succeeds.
        if (notification.Referencia == "falha" && notification.CountResend == 0)
        {
            throw new CallebexBusException(TimeSpan.FromSeconds(3));
        }
        return Task.CompletedTask;
    }

    public Task<RespostaBusTeste> Handle(PerguntaBusTeste request, CancellationToken cancellationToken)
        => Task.FromResult(new RespostaBusTeste { Texto = $"resposta {request.Numero}" });
}

public class BusTests : IAsyncLifetime
{
    // Also the topic: every queue of the message type bound to "default" gets each publish, so
    // other test runs on the same broker would deliver their messages here too.
    private readonly string _id = "bus_teste_" + Guid.NewGuid().ToString("N");
    private readonly ServiceProvider _provider;
    private readonly IApplicationBuilder _app;
    /// <summary>
    /// Read once for the whole run; both the bus settings and the queue cleanup in DisposeAsync
    /// connect to this host.
    /// </summary>
    private static readonly string Host = Environment.GetEnvironmentVariable("RABBITMQ_HOST") ?? "localhost";

    public BusTests()
    {
        // The Rabbit section handed to AddCallebexBus: guest/guest on the default virtual host,
        // port 5672, without TLS.
        var section = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
        {
            ["Rabbit:UserName"] = "guest",
            ["Rabbit:Password"] = "guest",
            ["Rabbit:ServerName"] = Host,
            ["Rabbit:VirtualHost"] = "/",
            ["Rabbit:Port"] = "5672",
            ["Rabbit:Ssl"] = "false",
        }).Build().GetSection("Rabbit");

        // HandlerBusTeste is registered as itself and under the MediatR notification and request
        // handler interfaces, so it can be resolved either by its concrete type or through either
        // interface.
        var services = new ServiceCollection().AddLogging().AddHttpContextAccessor().AddScoped<CallebexAuth>().AddSingleton<CaixaBusTeste>()
            .AddTransient<HandlerBusTeste>()
            .AddTransient<INotificationHandler<MensagemBusTeste>, HandlerBusTeste>()
            .AddTransient<IRequestHandler<PerguntaBusTeste, RespostaBusTeste>, HandlerBusTeste>();
        services.AddCallebexBus(TipoConexaoMqEnum.Rabbit, section);
        // With validateScopes, resolving the scoped CallebexAuth from the root provider throws, so
        // scoped services must come from a scope.
        _provider = services.BuildServiceProvider(validateScopes: true);
        // Subscribe and Respond are called on this builder, which resolves from the same provider
        // as the bus.
        _app = new ApplicationBuilder(_provider);
    }

    /// <summary>
    /// Each access creates a new scope and resolves the bus from it, so the bus and anything scoped
    /// it needs do not come from the root provider.
    /// </summary>
    private ICallebexBus Bus => _provider.CreateScope().ServiceProvider.GetRequiredService<ICallebexBus>();

    /// <summary>
    /// Waits for the next inbox item; if none arrives within the given seconds, ReadAsync throws
    /// OperationCanceledException and the test fails.
    /// </summary>
    private async Task<(MensagemBusTeste Mensagem, string Dominio, int CountResend)> Receber(int segundos)
    {
        using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(segundos));
        return await _provider.GetRequiredService<CaixaBusTeste>().Recebidas.Reader.ReadAsync(cts.Token);
    }

    /// <summary>
    /// The session domain loja-1 set here is what the first test expects the handler to record.
    /// </summary>
    private static MensagemBusTeste Mensagem(string texto) => new() { Referencia = texto, Session = new CallebexAuthSession { Domain = "loja-1" } };

    [Fact]
    public async Task Publish_chega_ao_handler_inscrito_com_a_sessao_do_remetente()
    {
        // The run's id serves as both subscription id and topic, and at most 2 messages are
        // handled at the same time.
        _app.Subscribe<MensagemBusTeste, HandlerBusTeste>(_id, maxProcessosSimultaneos: 2, topic: _id);

        await Bus.Publish(Mensagem("ola"), _id);

        var (mensagem, dominio, _) = await Receber(20);
        Assert.Equal("ola", mensagem.Referencia);
        Assert.Equal("loja-1", dominio);
        // The assertion expects PublishedBy to hold the name of this test method, the caller of
        // Publish.
        Assert.Equal(nameof(Publish_chega_ao_handler_inscrito_com_a_sessao_do_remetente), mensagem.PublishedBy);
    }

    [Fact]
    public async Task Schedule_entrega_depois_do_atraso()
    {
        // Subscribed without a handler type, yet the test still expects HandlerBusTeste to record
        // the message, reached through its notification handler registration.
        _app.Subscribe<MensagemBusTeste>(_id, topic: _id);
        var relogio = Stopwatch.StartNew();

        await Bus.Schedule(Mensagem("agendada"), TimeSpan.FromSeconds(3), _id);

        var (mensagem, _, _) = await Receber(30);
        Assert.Equal("agendada", mensagem.Referencia);
        // The timer starts before Schedule is called, and 2.5 s rather than the full 3 s is
        // required, leaving half a second of slack.
        Assert.True(relogio.Elapsed >= TimeSpan.FromSeconds(2.5), relogio.Elapsed.ToString());
    }

    [Fact]
    public async Task Handler_que_falha_recebe_a_mensagem_de_novo_apos_o_atraso_pedido()
    {
        _app.Subscribe<MensagemBusTeste, HandlerBusTeste>(_id, topic: _id);

        await Bus.Publish(Mensagem("falha"), _id);

        // The first delivery (CountResend 0) is recorded before the handler throws; the timer then
        // measures how long the resend takes to arrive.
        Assert.Equal(0, (await Receber(20)).CountResend);
        var relogio = Stopwatch.StartNew();
        var (mensagem, _, countResend) = await Receber(20);
        Assert.Equal(1, countResend);
        Assert.True(relogio.Elapsed >= TimeSpan.FromSeconds(2.5), relogio.Elapsed.ToString());
        // The resent message is expected to carry, in LastException, text naming the exception
        // type the handler threw.
        Assert.Contains(nameof(CallebexBusException), mensagem.LastException);
    }

    [Fact]
    public async Task Request_recebe_a_resposta_do_responder()
    {
        // Respond lets this process answer PerguntaBusTeste requests sent over the broker.
        _app.Respond<PerguntaBusTeste, RespostaBusTeste>();

        // Request is called on the concrete CallebexRabbitBus, with a 20-second expiration on the
        // request.
        var resposta = await ((CallebexRabbitBus)Bus).Request<PerguntaBusTeste, RespostaBusTeste>(new PerguntaBusTeste { Numero = 7 }, c => c.WithExpiration(TimeSpan.FromSeconds(20)));

        Assert.Equal("resposta 7", resposta.Texto);
    }

    [Fact]
    public async Task Execute_despacha_no_processo()
    {
        // Execute dispatches in this process, so the inbox is given only 1 second; the request
        // form returns the handler's answer directly.
        await Bus.Execute(Mensagem("local"));

        Assert.Equal("local", (await Receber(1)).Mensagem.Referencia);
        Assert.Equal("resposta 3", (await Bus.Execute(new PerguntaBusTeste { Numero = 3 })).Texto);
    }

    public Task InitializeAsync() => Task.CompletedTask;

    public async Task DisposeAsync()
    {
        // The consumers stop with the bus; only then can this run's queue be deleted for good.
        var fila = _provider.GetRequiredService<IConventions>().QueueNamingConvention(typeof(MensagemBusTeste), _id);
        // Disposing the provider stops the bus, so the queue name is taken from its conventions
        // beforehand.
        await _provider.DisposeAsync();
        // A separate plain RabbitMQ.Client connection, using the client library's default
        // credentials, deletes the queue once the bus is gone.
        await using var conexao = await new RabbitMQ.Client.ConnectionFactory { HostName = Host }.CreateConnectionAsync();
        await using var canal = await conexao.CreateChannelAsync();
        // Both false arguments drop the unused and empty conditions, so the queue is deleted even
        // if it still holds messages.
        await canal.QueueDeleteAsync(fila, false, false);
    }
}
