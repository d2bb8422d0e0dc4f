/*
 * Registers the session, auth, HTTP logging and print services as scoped, one instance per scope,
 * and the status service as one shared instance.
 */
using Callebex.Impressor.Service.Services.Hosted;

namespace Callebex.Impressor.Apis.Configuration;
public static class ServiceSetup
{
    internal static void AddServiceSetup(this IServiceCollection services)
    {
        // Fails fast on a null collection.
        if (services == null)
        {
            throw new ArgumentNullException(nameof(services));
        }

        services.AddScoped<Shared.Tool.Auth.CallebexAuth>();
        services.AddScoped<Callebex.Impressor.Service.Sessions.ServiceSession>();
        services.AddScoped<Callebex.Tools.Api.Log.HttpLogHandler>();
        services.AddScoped<Impressor.Tools.IPrintService,Impressor.Tools.PrintService>();

        services.AddSingleton<StatusHostedService>();
    }
}
