/*
 * Registers the IoT services for dependency injection. It binds the "IOT" configuration section,
 * then wires in the Azure implementation as a singleton that also runs as a hosted service, plus
 * the receiver facade and the combined entry point.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Callebex.IOT.Implementation;
using Callebex.IOT.Implementation.Interfaces;
using Callebex.IOT.Models;
using Callebex.IOT.Services;

namespace Callebex.IOT
{
    public static class IOTExtension
    {
        public static void AddCallebexIOT(this IServiceCollection services, TipoConexaoIOTEnum tipoConexao, IConfiguration configuration)
        {
            ConfigurationIOT configurations = new ();
            configuration.GetSection("IOT").Bind(configurations);
            services.AddSingleton(configurations);

            // The bound configuration is already registered by the time an unsupported connection
            // type throws.
            if(tipoConexao != TipoConexaoIOTEnum.Azure)
                throw new NotImplementedException("connection IOT no implemented");


            services.AddSingleton<IImplementationIOT, IOTAzure>();
            // Resolving through IImplementationIOT makes the hosted service the same singleton
            // instance. A second IOTAzure would open its own connection in its constructor.
            services.AddHostedService(sp => (IOTAzure)sp.GetRequiredService<IImplementationIOT>());
            services.AddSingleton<ICallebexIOTReciver, CallebexReceiveIOT>();
            services.AddSingleton<ICallebexIOT, CallebexIOT>();
        }

    }
}
