/*
 * Wires the RabbitMQ bus into dependency injection and attaches consumers and RPC responders to it
 * at application start. AddCallebexBus checks the connection settings, registers EasyNetQ and
 * CallebexRabbitBus, and registers MediatR handlers. Subscribe gets the shared IBus, probes the
 * queue and then opens one or more consumers. Each consumer's callback builds a DI scope per
 * message, restores the publisher's auth session and runs the notification handler. When a handler
 * throws, the message records the error and is republished with a delay on a topic private to that
 * subscription. Respond gives request/response messages the same scoped handling and rethrows
 * failures.
 */
using EasyNetQ;
using MediatR;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Text.Json;
using System.Text.Json.Serialization;
using Callebex.Shared.Tool.Auth;

namespace Callebex.Tools.Bus
{
    public static class CallebexBusExtensions
    {
        public static IServiceCollection AddCallebexBus(this IServiceCollection services, TipoConexaoMqEnum tipoConexao, IConfigurationSection section)
        {
            ParametrosConexao parametrosConexao = new ParametrosConexao();
            // Keys missing from the section leave the properties at their defaults: null strings,
            // Port 0 and Ssl false.
            section.Bind(parametrosConexao);

            return services.AddCallebexBus(tipoConexao, parametrosConexao);
        }

        private static IServiceCollection AddCallebexBus(this IServiceCollection services, TipoConexaoMqEnum tipoConexao, ParametrosConexao parametrosConexao)
        {
            // Only ServiceBus is rejected; every other value, including casts of undefined
            // numbers, falls through to RabbitMQ.
            if (tipoConexao != TipoConexaoMqEnum.ServiceBus)
            {
                services.AddScoped<ICallebexBus, CallebexRabbitBus>();

                #region Verificações
                // These checks throw while services are being registered, so a missing UserName,
                // Password or ServerName stops startup instead of failing at the first connection.
                if (string.IsNullOrWhiteSpace(parametrosConexao.UserName))
                {
                    throw new ArgumentException("Configure o campo 'UserName'", "parametrosConexao.UserName");
                }

                if (string.IsNullOrWhiteSpace(parametrosConexao.Password))
                {
                    throw new ArgumentException("Configure o campo 'Password'", "parametrosConexao.Password");
                }

                if (string.IsNullOrWhiteSpace(parametrosConexao.ServerName))
                {
                    throw new ArgumentException("Configure o campo 'ServerName'", "parametrosConexao.ServerName");
                }
                #endregion

                // The EasyNetQ bus is built lazily on first resolution and shared as a singleton;
                // the scoped CallebexRabbitBus reuses it.
                services.AddEasyNetQ(factory =>
                {
                    factory.UserName = parametrosConexao.UserName;
                    factory.Password = parametrosConexao.Password;
                    // A null VirtualHost falls back to the default vhost "/".
                    factory.VirtualHost = parametrosConexao.VirtualHost ?? "/";
                    // A single host, using the same Port that is also set on the factory.
                    factory.Hosts = new HostConfiguration[] { new HostConfiguration(parametrosConexao.ServerName, parametrosConexao.Port) };
                    factory.Port = parametrosConexao.Port;

                    if (parametrosConexao.Ssl)
                    {
                        // TLS uses the same ServerName as the connection, so the broker
                        // certificate has to match that host name.
                        factory.Ssl.ServerName = parametrosConexao.ServerName;
                        factory.Ssl.Enabled = true;
                    }
                })
                .UseSystemTextJson(new JsonSerializerOptions
                {
                    ReferenceHandler = ReferenceHandler.IgnoreCycles
                });
            }
            else
            {
                throw new NotImplementedException("Conexão não implementada.");
            }

            // Scans only the assembly that contains this code, so this call does not pick up
            // handlers in the application's own assemblies.
            return services.AddMediatR(cfg =>
            {
                cfg.RegisterServicesFromAssembly(System.Reflection.Assembly.GetExecutingAssembly());
            });
        }

        public static void Subscribe<T>(this IApplicationBuilder app, ushort withPrefetchCount = 1, int maxProcessosSimultaneos = 1, string? queueName = null, string topic = "default") where T : ICallebexNotification
        {
            // GetCallingAssembly refers to the caller of this public overload, so the default
            // subscriptionId is that assembly's simple name, e.g. "Billing".
            Subscribe<T>(app, System.Reflection.Assembly.GetCallingAssembly().GetName().Name!, withPrefetchCount, maxProcessosSimultaneos, queueName, topic);
        }

        public static void Subscribe<T>(this IApplicationBuilder app, string subscriptionId,
              ushort withPrefetchCount = 1, int maxProcessosSimultaneos = 1, string? queueName = null, string topic = "default") where T : ICallebexNotification
        {
            // maxProcessosSimultaneos comes back clamped to the range 1..100.
            IBus bus = ParametrizacaoFila<T>(app, subscriptionId, ref maxProcessosSimultaneos);

            // Each pass opens another consumer under the same subscriptionId, and therefore on the
            // same queue, so up to maxProcessosSimultaneos messages are handled at once. Every
            // SubscribeAsync is awaited synchronously, so startup blocks until all consumers
            // exist.
            for (int i = 0; i < maxProcessosSimultaneos; i++)
            {
                bus.PubSub.SubscribeAsync(subscriptionId, ProcessarMsg<T>(subscriptionId, app, bus), ConfiguracaoSubscribe<T>(subscriptionId, withPrefetchCount, queueName, topic)).GetAwaiter().GetResult();
            }
        }

        public static void Subscribe<T, THandler>(this IApplicationBuilder app, ushort withPrefetchCount = 1, int maxProcessosSimultaneos = 1, string? queueName = null, string topic = "default")
            where T : ICallebexNotification
            where THandler : class, INotificationHandler<T>
        {
            // The default id joins the calling assembly name with the handler type name, e.g.
            // "Billing_InvoiceHandler", so two handlers of one message type in the same assembly
            // get separate queues.
            Subscribe<T, THandler>(app, $"{System.Reflection.Assembly.GetCallingAssembly().GetName().Name}_{typeof(THandler).Name}", withPrefetchCount, maxProcessosSimultaneos, queueName, topic);
        }

        public static void Subscribe<T, THandler>(this IApplicationBuilder app, string subscriptionId,
              ushort withPrefetchCount = 1, int maxProcessosSimultaneos = 1, string? queueName = null, string topic = "default")
            where T : ICallebexNotification
            where THandler : class, INotificationHandler<T>
        {
            IBus bus = ParametrizacaoFila<T>(app, subscriptionId, ref maxProcessosSimultaneos);

            for (int i = 0; i < maxProcessosSimultaneos; i++)
            {
                // Passing typeof(THandler) makes each message resolve that concrete type, so
                // THandler must be registered in the container as itself.
                bus.PubSub.SubscribeAsync(subscriptionId, ProcessarMsg<T>(subscriptionId, app, bus, typeof(THandler)), ConfiguracaoSubscribe<T>(subscriptionId, withPrefetchCount, queueName, topic)).GetAwaiter().GetResult();
            }
        }

        /// <summary>
        /// Builds the consumer callback. Any failure, including in scope creation or service
        /// resolution, is caught and passed to TratamentoExceptionHandlerMessage, so no exception
        /// reaches EasyNetQ. The retry is a new scheduled publish, not a broker redelivery.
        /// </summary>
        private static Action<T> ProcessarMsg<T>(string subscriptionId, IApplicationBuilder app, IBus bus, Type? handlerType = null) where T : ICallebexNotification
        {
            return async (T message) =>
            {
                // Declared outside the try so the catch can log with it; it stays null if the
                // failure comes before it is resolved.
                ILogger? logger = null;
                try
                {
                    using (IServiceScope scope = app.ApplicationServices.CreateScope())
                    {
                        // Set before the handler is resolved, so anything in this scope that reads
                        // CallebexAuth sees the publisher's session.
                        scope.ServiceProvider.GetRequiredService<CallebexAuth>().CallebexAuthSession = message.Session;
                        logger = scope.ServiceProvider.GetRequiredService<ILogger<T>>();

                        // Without handlerType this resolves a single INotificationHandler<T>; if
                        // several are registered, the Microsoft DI container returns the last one.
                        await ((INotificationHandler<T>)scope.ServiceProvider.GetRequiredService(handlerType ?? typeof(INotificationHandler<T>))).Handle(message, CancellationToken.None).ConfigureAwait(false);
                    }
                }
                catch (Exception e)
                {
                    TratamentoExceptionHandlerMessage<T>(subscriptionId, bus, message, logger, e);
                }
            };
        }

        /// <summary>
        /// Clamps the consumer count through the ref parameter, e.g. 0 or -5 become 1 and 250
        /// becomes 100. It then returns the application's IBus after a best-effort queue probe.
        /// </summary>
        private static IBus ParametrizacaoFila<T>(IApplicationBuilder app, string subscriptionId, ref int maxProcessosSimultaneos) where T : ICallebexNotification
        {
            if (maxProcessosSimultaneos <= 0)
            {
                maxProcessosSimultaneos = 1;
            }

            if (maxProcessosSimultaneos > 100)
            {
                maxProcessosSimultaneos = 100;
            }

            // Resgata o EasyNetQ registrado para encapsular a consulta
            var bus = app.ApplicationServices.GetRequiredService<IBus>();
            var conventions = app.ApplicationServices.GetRequiredService<IConventions>();

            try
            {
                // Realiza a consulta
                conventions.TopicNamingConvention(typeof(T));
                // The probe binds the conventionally named queue for this subscriptionId to the
                // message's exchange with routing key "#" and unbinds it at once. Any failure is
                // swallowed, so the subscription goes ahead either way.
                var exchange = new EasyNetQ.Topology.Exchange(conventions.ExchangeNamingConvention(typeof(T)), "direct", true, false, null);
                var queue = new EasyNetQ.Topology.Queue(conventions.QueueNamingConvention(typeof(T), subscriptionId), false, false, false, null);

                var binding = bus.Advanced.BindAsync(exchange, queue, "#", CancellationToken.None).GetAwaiter().GetResult();
                bus.Advanced.UnbindAsync(binding, CancellationToken.None).GetAwaiter().GetResult();

                // ++ Positival(Quando chega aqui, significa que o RabbitMQ fechou a conexão) || -- Negativo(Quando chega aqui, é porque a fila NÃO existe)
            }
            catch
            { }

            return bus;
        }

        /// <summary>
        /// Binds the queue to two topics: the shared one given by the caller, and one private to
        /// this subscription, e.g. "Billing_InvoiceHandler_OrderCreated".
        /// TratamentoExceptionHandlerMessage republishes failed messages on the private topic, so
        /// they return only to the subscription that failed them.
        /// </summary>
        private static Action<ISubscriptionConfiguration> ConfiguracaoSubscribe<T>(string subscriptionId, ushort withPrefetchCount, string? queueName, string defaultTopic) where T : ICallebexNotification
        {
            return (configuration) =>
            {
                configuration.WithPrefetchCount(withPrefetchCount);
                configuration.WithTopic(defaultTopic);

                // A null or blank queueName keeps the conventional queue name derived from
                // subscriptionId.
                if (!string.IsNullOrWhiteSpace(queueName))
                {
                    configuration.WithQueueName(queueName);
                }

                configuration.WithTopic($"{subscriptionId}_{typeof(T).Name}");
            };
        }

        /// <summary>
        /// Changes the message itself, so CountResend, LastException and MessageException travel
        /// with the republished copy. For example, the third failure republishes it with
        /// CountResend 3.
        /// </summary>
        private static void TratamentoExceptionHandlerMessage<T>(string subscriptionId, IBus bus, T message, ILogger? logger, Exception e) where T : ICallebexNotification
        {
            try
            {
                message.CountResend++;

                message.LastException = e.ToString();

                message.MessageException = e.Message;

                logger?.LogInformation(e, "{subscriptionId} - Erro ao processar a fila.", subscriptionId);

                // Raises to critical twice: after 10 failures (about 5 minutes) and after 2880 (30
                // s × 2880 = 24 hours, at the default delay). Other counts only log at information level.
                if (message.CountResend == 10 || message.CountResend == 2880)
                {
                    // ISO 27001 - Garante que situações em que existe erro recorrente, o mesmo será notificado
                    logger?.LogCritical(e, "{subscriptionId} - Mensagem na fila há {count} ciclos de 30 segundos.", subscriptionId, message.CountResend);
                }
            }
            catch
            { } // FIM - Tratamento de exceção para evitar queda sistemica, caso o logger falhe
            finally
            {
                // Runs in finally so the message is always requeued, even if logging throws; a
                // message that keeps failing is retried with no upper limit, after the delay that a
                // CallebexBusException asks for, else after 30 seconds.
                bus.Scheduler.FuturePublishAsync(message, (e as CallebexBusException)?.SchedulerTimeSpan ?? TimeSpan.FromSeconds(30), x => x.WithTopic($"{subscriptionId}_{typeof(T).Name}"), CancellationToken.None).GetAwaiter().GetResult();
            }
        }

        public static void Respond<TRequest, TResponse>(this IApplicationBuilder app)
             where TRequest : IRequest<TResponse>
             where TResponse : class
        {
            var bus = app.ApplicationServices.GetRequiredService<IBus>();

            // One responder per request type; each request resolves its handler in a scope of its
            // own.
            bus.Rpc.RespondAsync<TRequest, TResponse>(request => ProcessarRequest<TRequest, TResponse>(app, request), CancellationToken.None).GetAwaiter().GetResult();
        }

        private static async Task<TResponse> ProcessarRequest<TRequest, TResponse>(IApplicationBuilder app, TRequest request)
            where TRequest : IRequest<TResponse>
            where TResponse : class
        {
            // The scope, with the handler it resolves, is disposed once the handler returns or
            // throws.
            using var scope = app.ApplicationServices.CreateScope();
            // Resolved outside the try, so a missing logger or handler throws straight to the RPC
            // layer without being logged here.
            var logger = scope.ServiceProvider.GetRequiredService<ILogger<TRequest>>();
            var handler = scope.ServiceProvider.GetRequiredService<IRequestHandler<TRequest, TResponse>>();

            try
            {
                return await handler.Handle(request, CancellationToken.None).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // Logs the request object through the {Request} placeholder, then rethrows so the
                // failure reaches the RPC layer instead of a response.
                logger.LogError(e, "Erro ao processar RPC: {Request}", request);
                throw;
            }
        }
    }
}
