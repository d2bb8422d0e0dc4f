/*
 * Execute hands a notification or request to MediatR inside the same process, while Publish and
 * Schedule are left abstract for a broker-backed subclass. ICallebexNotification is the base class
 * of every bus message. Publishers stamp its origin fields, and consumers read its Session and
 * fill its retry fields when handling fails. ParametrosConexao holds the broker settings bound
 * from configuration, and TipoConexaoMqEnum picks the broker kind.
 */
using MediatR;
using System.Runtime.CompilerServices;
using Callebex.Shared.Tool.Auth.Model;

namespace Callebex.Tools.Bus
{
    public interface ICallebexBus
    {
        /// <summary>
        /// Runs the in-process MediatR handlers for the notification and completes when they
        /// finish; nothing goes through the broker.
        /// </summary>
        Task Execute<T>(T obj, CancellationToken cancellationToken = default) where T : ICallebexNotification;

        Task<TResponse> Execute<TResponse>(IRequest<TResponse> request, CancellationToken cancellationToken = default);

        /// <summary>
        /// Publica um evento, processamento realizado de forma paralela, com N sessões para receber o processamento
        /// </summary>
#pragma warning disable CA1068 // CancellationToken parameters must come last
        Task Publish<T>(T obj, string topic = "default", CancellationToken cancellationToken = default, [CallerMemberName] string metodoChamador = "") where T : ICallebexNotification;
#pragma warning restore CA1068 // CancellationToken parameters must come last

        /// <summary>
        /// Like Publish, but delivery happens after timeSpan; the compiler fills metodoChamador
        /// with the calling member's name.
        /// </summary>
        Task Schedule<T>(T obj, TimeSpan timeSpan, string topic = "default", CancellationToken cancellationToken = default, [CallerMemberName] string metodoChamador = "") where T : ICallebexNotification;
    }

    public abstract class CallebexBus : ICallebexBus
    {
        private readonly IMediator _mediator;

        public CallebexBus(IMediator mediator)
        {
            _mediator = mediator;
        }

        public abstract Task Publish<T>(T obj, string topic = "default", CancellationToken cancellationToken = default, [CallerMemberName] string metodoChamador = "") where T : ICallebexNotification;

        public abstract Task Schedule<T>(T obj, TimeSpan timeSpan, string topic = "default", CancellationToken cancellationToken = default, [CallerMemberName] string metodoChamador = "")
            where T : ICallebexNotification;

        public Task Execute<T>(T obj, CancellationToken cancellationToken = default) where T : ICallebexNotification
        {
            return _mediator!.Publish(obj, cancellationToken);
        }

        public Task<TResponse> Execute<TResponse>(IRequest<TResponse> request, CancellationToken cancellationToken = default)
        {
            return _mediator!.Send(request, cancellationToken);
        }
    }

    /// <summary>
    /// Abstract base class for all bus messages, despite its interface-style name. Its state
    /// travels with the message, so fields set after one failed attempt are seen on the rescheduled
    /// copy.
    /// </summary>
    public abstract class ICallebexNotification : INotification
    {
        public ICallebexNotification()
        {
        }

        public ICallebexNotification(CallebexAuthSession session)
        {
            Session = session;
        }

        /// <summary>
        /// The publisher's auth session; the consumer copies it into the scoped CallebexAuth before
        /// the handler runs.
        /// </summary>
        public CallebexAuthSession Session { get; set; }

        /// <summary>
        /// Incremented once per failed handling; each failure reschedules the message 30 seconds
        /// later (or after the delay its CallebexBusException asks for), so the count approximates
        /// the number of retry cycles.
        /// </summary>
        public int CountResend { get; set; }

        public string? LastException { get; set; }

        public string? MessageException { get; set; }

        /// <summary>
        /// CallebexRabbitBus stamps Assembly, PublishedBy and DtEntrada on each Publish or
        /// Schedule, overwriting earlier values.
        /// </summary>
        public string? Assembly { get; set; }

        public string? PublishedBy { get; set; }

        public DateTime? DtEntrada { get; set; }
    }

    public class ParametrosConexao
    {
        public string? UserName { get; set; }

        public string? Password { get; set; }

        public string? ServerName { get; set; }

        public string? VirtualHost { get; set; }

        /// <summary>
        /// Stays 0 when the section has no Port key, since binding leaves missing keys untouched.
        /// </summary>
        public ushort Port { get; set; }

        public bool Ssl { get; set; }
    }

    public enum TipoConexaoMqEnum
    {
        /// <summary>
        /// AddCallebexBus treats any value other than ServiceBus as RabbitMQ; ServiceBus throws
        /// NotImplementedException.
        /// </summary>
        Rabbit,
        ServiceBus,
    }
}
