/*
 * Implements the broker side of the bus on EasyNetQ. Publish sends to a topic now, Schedule sends
 * after a delay, and Request makes an RPC call and awaits the reply. Publish and Schedule first
 * stamp the message with the entry assembly, local time and calling member. All three then retry
 * failed sends with the same loop.
 */
using EasyNetQ;
using MediatR;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Callebex.Tools.Bus
{
    public sealed class CallebexRabbitBus : CallebexBus
    {
        private IBus m_BusRabbit;

        public CallebexRabbitBus(IMediator mediator, IBus bus) : base(mediator)
        {
            m_BusRabbit = bus;
        }

        public override async Task Publish<T>(T obj, string topic = "default", CancellationToken cancellationToken = default, [CallerMemberName] string metodoChamador = "")
        {
            // Counts failed attempts: failures 1 to 3 wait 500 ms and retry, and the fourth
            // rethrows, so there are at most four sends and 1.5 s of waiting.
            int qtdTentativas = 0;
            obj.Assembly = Assembly.GetEntryAssembly()?.FullName;
            // Local time, not UTC.
            obj.DtEntrada = DateTime.Now;
            obj.PublishedBy = metodoChamador;
            while (true)
            {
                try
                {
                    await m_BusRabbit.PubSub.PublishAsync(obj, topic, cancellationToken).ConfigureAwait(false);
                    break;
                }
                catch (Exception)
                {
                    qtdTentativas++;

                    if (qtdTentativas > 3)
                    {
                        throw;
                    }

                    // The delay observes cancellationToken, so a cancelled token ends the retries
                    // with a cancellation exception instead of the send error.
                    await Task.Delay(500, cancellationToken);
                }
            }
        }

        public override async Task Schedule<T>(T obj, TimeSpan timeSpan, string topic = "default", CancellationToken cancellationToken = default, [CallerMemberName] string metodoChamador = "")
        {
            int qtdTentativas = 0;
            obj.Assembly = Assembly.GetEntryAssembly()?.FullName;
            obj.DtEntrada = DateTime.Now;
            obj.PublishedBy = metodoChamador;
            while (true)
            {
                try
                {
                    // Eessa parte do topic é mais tranquila, pois não altera os valores do tipo de classe, mantendo ele apenas para escalonar
                    await m_BusRabbit.Scheduler.FuturePublishAsync(obj, timeSpan, x => x.WithTopic(topic), cancellationToken);
                    break;
                }
                catch (Exception)
                {
                    qtdTentativas++;

                    if (qtdTentativas > 3)
                    {
                        throw;
                    }

                    await Task.Delay(500, cancellationToken);
                }
            }
        }

        /// <summary>
        /// This method is not on ICallebexBus, so callers need CallebexRabbitBus itself. A null
        /// configure becomes a no-op. The retry loop matches Publish, but its bare catch also
        /// retries timed-out replies.
        /// </summary>
        public async Task<TResponse> Request<TRequest, TResponse>(TRequest request, Action<IRequestConfiguration>? configure = null, CancellationToken cancellationToken = default)
            where TRequest : IRequest<TResponse>
        {
            int qtdTentativas = 0;

            while (true)
            {
                try
                {
                    return await m_BusRabbit.Rpc.RequestAsync<TRequest, TResponse>(request, configure ?? (_ => { }), cancellationToken).ConfigureAwait(false);
                }
                catch
                {
                    qtdTentativas++;

                    if (qtdTentativas > 3)
                    {
                        throw;
                    }

                    await Task.Delay(500, cancellationToken);
                }
            }
        }
    }

}
