/*
 * Registers four typed API clients as scoped services, plus the named HttpClient settings they are
 * built from, each pointing at a base address read from the ServicesReferences configuration
 * section. The typed clients are made through CallebexApiClient.Create with a client name. The
 * "Master" and "Setores" settings also attach a bearer token, taken from the current request's
 * ServiceSession, whenever such a client is created.
 */
using System.Net.Http.Headers;

namespace Callebex.Impressor.Apis.Configuration;
public static class HttpClients
{
    public static void AddHttpClients(this IServiceCollection services, IConfiguration configuration)
    {
        // Scoped, so each scope gets its own client; the string names one of the AddHttpClient
        // registrations below.
        services.AddScoped<Callebex.Master.Client.IAuthClient>(provider =>
        {
            return Base.Client.CallebexApiClient.Create<Callebex.Master.Client.AuthClient>(provider, "MasterAuthHttpClient");
        });

        services.AddScoped<Callebex.Master.Client.IEmpresaClient>(provider =>
        {
            return Base.Client.CallebexApiClient.Create<Callebex.Master.Client.EmpresaClient>(provider, "Master");
        });

        // Both equipment clients share the "Equipamento" named settings.
        services.AddScoped<Callebex.Equipamento.Client.IImpressaoClient>(provider =>
        {
            return Base.Client.CallebexApiClient.Create<Callebex.Equipamento.Client.ImpressaoClient>(provider, "Equipamento");
        });

        services.AddScoped<Callebex.Equipamento.Client.IEquipamentoClient>(provider =>
        {
            return Base.Client.CallebexApiClient.Create<Callebex.Equipamento.Client.EquipamentoClient>(provider, "Equipamento");
        });

        // Uses the same Master base address as "Master" but sets no Authorization header.
        services.AddHttpClient("MasterAuthHttpClient").ConfigurePrimaryHttpMessageHandler(h =>
        {
            return new HttpClientHandler();
        })
        .ConfigureHttpClient((IServiceProvider provider, HttpClient client) =>
        {
            // A missing configuration key yields null, and the Uri constructor then throws when
            // the client is created.
            client.BaseAddress = new Uri(configuration["ServicesReferences:Master"]);
            // Sends Connection: close, so the connection is not kept alive after each response.
            client.DefaultRequestHeaders.ConnectionClose = true;
        });

        services.AddHttpClient("Equipamento").ConfigurePrimaryHttpMessageHandler(h =>
        {
            return new HttpClientHandler();
        })
        .ConfigureHttpClient((IServiceProvider provider, HttpClient client) =>
        {
            client.BaseAddress = new Uri(configuration["ServicesReferences:Equipamento"]);
            client.DefaultRequestHeaders.ConnectionClose = true;
        });

        services.AddHttpClient("Master").ConfigurePrimaryHttpMessageHandler(h =>
        {
            return new HttpClientHandler();
        })
       .ConfigureHttpClient((IServiceProvider provider, HttpClient client) =>
       {
           client.BaseAddress = new Uri(configuration["ServicesReferences:Master"]);
           client.DefaultRequestHeaders.ConnectionClose = true;


           // This callback runs each time the factory creates a "Master" client, so the token is
           // fetched per client; it needs a current HttpContext, which is used without a null
           // check.
           try
           {
               var ht = provider.GetRequiredService<IHttpContextAccessor>();
               // ServiceSession is scoped, so it is resolved from the request's own services
               // rather than from provider.
               var s = ht.HttpContext.RequestServices.GetRequiredService<Service.Sessions.ServiceSession>();
               // .Result blocks until the token task finishes; a failure then arrives wrapped,
               // typically in an AggregateException.
               var auth = s.GetTokenIntegracao().Result;

               client.DefaultRequestHeaders.Authorization = AuthenticationHeaderValue.Parse("Bearer " + auth.Token);
           }
           catch (Exception ex)
           {
               // Unwraps one level so the caller sees the underlying exception; with no inner
               // exception the original is rethrown as is.
               if (ex.InnerException != null)
               {
                   throw ex.InnerException;
               }
               throw;
           }

       });

        // Same token handling as "Master"; no typed client in this method uses this name.
        services.AddHttpClient("Setores").ConfigurePrimaryHttpMessageHandler(h =>
        {
            return new HttpClientHandler();
        })
        .ConfigureHttpClient((IServiceProvider provider, HttpClient client) =>
        {
            client.BaseAddress = new Uri(configuration["ServicesReferences:Setores"]);
            client.DefaultRequestHeaders.ConnectionClose = true;

            try
            {
                var ht = provider.GetRequiredService<IHttpContextAccessor>();
                var s = ht.HttpContext.RequestServices.GetRequiredService<Service.Sessions.ServiceSession>();
                var auth = s.GetTokenIntegracao().Result;


                client.DefaultRequestHeaders.Authorization = AuthenticationHeaderValue.Parse("Bearer " + auth.Token);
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
