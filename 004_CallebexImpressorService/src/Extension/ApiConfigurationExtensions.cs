/*
 * Registers the scoped API clients and configures the named HttpClients they are bound to by name.
 * Each named client takes its base address from a "ServicesReferences" configuration key and asks
 * the server to close the connection after each request. The Master and Setores clients also add a
 * bearer token from the current request's ServiceSession. This happens when the client is created,
 * not at registration.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Callebex.Equipamento.Client;
using Callebex.Impressor.Service.Sessions;
using Callebex.Master.Client;
using Callebex.Shared.Client;

namespace Callebex.Impressor.Service.Extension;
public static class ApiConfigurationExtensions
{

    public static void AddHttpClients(this IServiceCollection services, IConfiguration configuration)
    {
        // Scoped, so each DI scope gets its own typed client. The Impressao and Equipamento
        // clients share "EquipamentosHttpClient".
        services.AddScoped<IAuthClient>(provider => CallebexApiClient.Create<AuthClient>(provider, "MasterAuthHttpClient"));
        services.AddScoped<IEmpresaClient>(provider => CallebexApiClient.Create<EmpresaClient>(provider, "MasterHttpClient"));
        services.AddScoped<IImpressaoClient>(provider => CallebexApiClient.Create<ImpressaoClient>(provider, "EquipamentosHttpClient"));
        services.AddScoped<IEquipamentoClient>(provider => CallebexApiClient.Create<EquipamentoClient>(provider, "EquipamentosHttpClient"));

        // Unlike "MasterHttpClient", this client sets no Authorization header, although both use
        // the same base address key.
        services.AddHttpClient("MasterAuthHttpClient").ConfigurePrimaryHttpMessageHandler(h => new HttpClientHandler())
        .ConfigureHttpClient((provider, client) =>
        {
            // A missing key throws ArgumentNullException and a relative value throws
            // UriFormatException, both when the client is created.
            client.BaseAddress = new Uri(configuration["ServicesReferences:Master"]);
            // Sends "Connection: close", so the connection is closed after each request instead of
            // being reused.
            client.DefaultRequestHeaders.ConnectionClose = true;
        });

        services.AddHttpClient("EquipamentosHttpClient").ConfigurePrimaryHttpMessageHandler(h => new HttpClientHandler())
        .ConfigureHttpClient((provider, client) =>
        {
            client.BaseAddress = new Uri(configuration["ServicesReferences:Equipamentos"]);
            client.DefaultRequestHeaders.ConnectionClose = true;
        });

        services.AddHttpClient("MasterHttpClient").ConfigurePrimaryHttpMessageHandler(h => new HttpClientHandler())
        .ConfigureHttpClient((provider, client) =>
        {
            client.BaseAddress = new Uri(configuration["ServicesReferences:Master"]);
            client.DefaultRequestHeaders.ConnectionClose = true;

            try
            {
                // ServiceSession comes from the current request's services, not from the factory's
                // provider. If there is no active HttpContext, this throws, and the catch rethrows
                // it.
                var session = provider.GetRequiredService<IHttpContextAccessor>().HttpContext.RequestServices.GetRequiredService<ServiceSession>();
                // Blocks on the task, which wraps any failure in an AggregateException.
                var authSession = session.GetTokenIntegracao().Result;

                client.DefaultRequestHeaders.Authorization = System.Net.Http.Headers.AuthenticationHeaderValue.Parse("Bearer " + authSession.Token);
            }
            catch (Exception ex)
            {
                // Unwraps the AggregateException from .Result so callers see the underlying error.
                if (ex.InnerException != null)
                {
                    throw ex.InnerException;
                }
                // Exceptions without an inner exception are rethrown with their stack trace kept.
                throw;
            }
        });

        services.AddHttpClient("SetoresHttpClient").ConfigurePrimaryHttpMessageHandler(h => new HttpClientHandler())
        .ConfigureHttpClient((provider, client) =>
        {
            // Configured the same way as "MasterHttpClient", including the bearer token, but
            // against the Setores base address.
            client.BaseAddress = new Uri(configuration["ServicesReferences:Setores"]);
            client.DefaultRequestHeaders.ConnectionClose = true;

            try
            {
                var session = provider.GetRequiredService<IHttpContextAccessor>().HttpContext.RequestServices.GetRequiredService<ServiceSession>();
                var authSession = session.GetTokenIntegracao().Result;

                client.DefaultRequestHeaders.Authorization = System.Net.Http.Headers.AuthenticationHeaderValue.Parse("Bearer " + authSession.Token);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    throw ex.InnerException;
                }
                throw;
            }
        });
    }
}
