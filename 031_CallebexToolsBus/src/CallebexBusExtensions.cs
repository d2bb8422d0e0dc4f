/*
 * Registers an EasyNetQ RabbitMQ bus and MediatR in dependency injection, then subscribes
 * notification types so each message is handled by a scoped MediatR notification handler. Failed
 * messages are republished 30 seconds later through the bus scheduler. The three AddCallebexBus
 * overloads register a scoped ICallebexBus and a lazily created singleton IBus whose JSON
 * serializer ignores reference loops. Subscribe<T> resolves that IBus from the application
 * services, so AddCallebexBus must run before Subscribe<T> is called at startup.
 */
using EasyNetQ;
using EasyNetQ.Topology;
using MediatR;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace Callebex.Tools.Bus
{
    public static class CallebexBusExtensions
    {
        public static IServiceCollection AddCallebexBus(this IServiceCollection services, TipoConexaoMqEnum tipoConexao,
            string connectionString)
        {
            // Only RabbitMq is handled. Any other enum value throws during service registration.
            switch (tipoConexao)
            {
                case TipoConexaoMqEnum.RabbitMq:
                    services.AddScoped<ICallebexBus, CallebexRabbitBus>();
                    // The factory runs when IBus is first resolved, so a bad connection string
                    // fails then, not here. Ignoring reference loops makes cyclic object graphs
                    // serialize without throwing.
                    services.AddSingleton<IBus>(_ =>
                        RabbitHutch.CreateBus(connectionString,
                        serviceRegister =>
                            serviceRegister.Register<ISerializer>(
                            serviceProvider
                            => new EasyNetQ.JsonSerializer(
                                new JsonSerializerSettings()
                                {
                                    ReferenceLoopHandling = ReferenceLoopHandling.Ignore
                                }))));
                    break;

                default:
                    throw new NotImplementedException("Conexão não implementada.");
            }

            // Handlers are scanned only from the assembly that contains this class, not from the
            // caller's assembly.
            return services.AddMediatR(Assembly.GetExecutingAssembly());
        }

        public static IServiceCollection AddCallebexBus(this IServiceCollection services, TipoConexaoMqEnum tipoConexao,
            IConfigurationSection section)
        {
            var parameters = new ParametrosConexao();

            // Bind copies matching keys onto the object. Missing keys keep their defaults (null,
            // 0, false), which the overload below then validates.
            section.Bind(parameters);

            return services.AddCallebexBus(tipoConexao, parameters);
        }

        public static IServiceCollection AddCallebexBus(this IServiceCollection services, TipoConexaoMqEnum tipoConexao,
            ParametrosConexao parametrosConexao)
        {
            switch (tipoConexao)
            {
                case TipoConexaoMqEnum.RabbitMq:
                    services.AddScoped<ICallebexBus, CallebexRabbitBus>();

                    // UserName, Password and ServerName are checked here, so a missing setting
                    // fails at registration rather than on first connection. VirtualHost is
                    // optional.
                    if (string.IsNullOrWhiteSpace(parametrosConexao.UserName))
                        throw new ArgumentException("Configure o campo 'UserName'", $"{nameof(parametrosConexao)}.{nameof(parametrosConexao.UserName)}");

                    if (string.IsNullOrWhiteSpace(parametrosConexao.Password))
                        throw new ArgumentException("Configure o campo 'Password'", $"{nameof(parametrosConexao)}.{nameof(parametrosConexao.Password)}");

                    if (string.IsNullOrWhiteSpace(parametrosConexao.ServerName))
                        throw new ArgumentException("Configure o campo 'ServerName'", $"{nameof(parametrosConexao)}.{nameof(parametrosConexao.ServerName)}");

                    // Only a null VirtualHost becomes "/". An empty string is passed through as
                    // is.
                    var factory = new ConnectionConfiguration
                    {
                        UserName = parametrosConexao.UserName,
                        Password = parametrosConexao.Password,
                        VirtualHost = parametrosConexao.VirtualHost ?? "/",
                        Hosts = new List<HostConfiguration>
                        {
                            new HostConfiguration
                            {
                                Host = parametrosConexao.ServerName,
                                Port = parametrosConexao.Port,
                            }
                        },
                        Port = parametrosConexao.Port
                    };

                    // The TLS server name is set to the same host, so the certificate is matched
                    // against ServerName.
                    if (parametrosConexao.Ssl)
                    {
                        factory.Ssl.ServerName = parametrosConexao.ServerName;
                        factory.Ssl.Enabled = true;
                    }

                    // The closure captures the configuration built above and uses it when IBus is
                    // first resolved.
                    services.AddSingleton<IBus>(_ =>
                         RabbitHutch.CreateBus(factory,

                         serviceRegister =>
                            serviceRegister.Register<ISerializer>(
                             serviceProvider
                                 => new EasyNetQ.JsonSerializer(
                                     new JsonSerializerSettings()
                                     {
                                         ReferenceLoopHandling = ReferenceLoopHandling.Ignore
                                     }))));
                    break;

                default:
                    throw new NotImplementedException("Conexão não implementada.");
            }

            return

                services.AddMediatR(Assembly.GetExecutingAssembly());
        }

        /// <summary>
        /// The subscription id defaults to the name of the assembly that called this method.
        /// </summary>
        public static void Subscribe<T>(this IApplicationBuilder app, ushort withPrefetchCount = 1, int maxProcessosSimultaneos = 1, string queueName = null)
            where T : ICallebexNotification
        {
            Subscribe<T>(app, Assembly.GetCallingAssembly().GetName().Name, withPrefetchCount, maxProcessosSimultaneos, queueName);
        }

        public static void Subscribe<T>(this IApplicationBuilder app, string subscriptionId, ushort withPrefetchCount = 1, int maxProcessosSimultaneos = 1, string queueName = null)
            where T : ICallebexNotification
        {
            // The concurrency count is clamped to 1..100. For example, 0 becomes 1 and 250 becomes
            // 100.
            if (maxProcessosSimultaneos <= 0)
                maxProcessosSimultaneos = 1;

            if (maxProcessosSimultaneos > 100)
                maxProcessosSimultaneos = 100;

            var bus = app.ApplicationServices.GetRequiredService<IBus>();
            // Binding with "#" and then unbinding removes any existing "#" binding between the
            // conventional exchange and queue. Any failure here, such as a declaration mismatch,
            // is swallowed.
            try
            {
                var topic = bus.Advanced.Conventions.TopicNamingConvention(typeof(T));
                var exchange = new Exchange(bus.Advanced.Conventions.ExchangeNamingConvention(typeof(T)), "direct", true, false, null);
                var queue = new Queue(bus.Advanced.Conventions.QueueNamingConvention(typeof(T), subscriptionId), false, false, false, null);

                var binding = bus.Advanced.Bind(exchange, queue, "#");

                bus.Advanced.Unbind(binding);
            }
            catch (Exception)
            { }


            // Each iteration adds another consumer with the same subscription id and queue. With 3
            // and a prefetch of 1, up to three messages are processed at once.
            for (var i = 0; i < maxProcessosSimultaneos; i++)

                bus.PubSub.Subscribe<T>(subscriptionId,
                    ProcessarMsg<T>(subscriptionId, app, bus),
                    configuration =>
                    {
                        configuration.WithPrefetchCount(withPrefetchCount);
                        // Both topics are kept, so the queue gets normal publishes with the empty
                        // topic and also the retries sent with the subscription-specific topic.
                        // For example, id "Billing" and type "OrderCreated" give
                        // "Billing_OrderCreated".
                        configuration.WithTopic(string.Empty);

                        if (!string.IsNullOrWhiteSpace(queueName))
                            configuration.WithQueueName(queueName);

                        configuration.WithTopic($"{subscriptionId}_{typeof(T).Name}");
                    });
        }

        /// <summary>
        /// Each message gets its own DI scope, so scoped services are not shared between messages.
        /// Wait blocks the consumer until the async handler finishes, and any failure reaches the
        /// catch below.
        /// </summary>
        private static Action<T> ProcessarMsg<T>(string subscriptionId, IApplicationBuilder app, IBus bus) where T : ICallebexNotification
        {
            return message =>
             {
                 // The logger is declared outside the try so the catch can use it. It stays null
                 // if resolution failed, hence the null-conditional calls.
                 ILogger logger = null;

                 try
                 {

                     using var scope = app.ApplicationServices.CreateScope();

                     logger = scope.ServiceProvider.GetRequiredService<ILogger<T>>();

                     var handler = scope.ServiceProvider.GetRequiredService<INotificationHandler<T>>();

                     handler.Handle(message, CancellationToken.None).Wait();
                 }
                 catch (Exception e)
                 {
                     try
                     {
                         // The retry count and error text travel inside the republished copy. With
                         // a 30-second delay, count 10 is about five minutes and 2880 is 24 hours,
                         // and a critical log is written exactly at those two counts.
                         message.CountResend++;
                         message.LastException = e.ToString();
                         message.MessageException = e.Message;

                         logger?.LogInformation(e, "{subscriptionId} - Erro ao processar a fila.", subscriptionId);

                         if (message.CountResend == 10 || message.CountResend == 2880)
                             logger?.LogCritical(e, "{subscriptionId} - Mensagem na fila há {count} ciclos de 30 segundos.", subscriptionId, message.CountResend);
                     }
                     catch { }
                     finally
                     {
                         // The republish is in finally so it still runs if logging throws. The
                         // callback then returns normally, so the original delivery is treated as
                         // handled and the delayed copy is the retry.
                         bus.Scheduler.FuturePublish(message, TimeSpan.FromSeconds(30), $"{subscriptionId}_{typeof(T).Name}");
                     }

                 }
             };
        }

    }
}
