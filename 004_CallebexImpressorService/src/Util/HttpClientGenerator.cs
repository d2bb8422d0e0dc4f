/*
 * Creates an HttpClient for the equipment API whose Authorization header depends on whether an
 * HTTP request is in progress. Outside a request, it uses the per-company integration token from
 * ServiceSession.GetToken with a fixed domain. Inside a request, it forwards the caller's header.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.DependencyInjection;
using Callebex.Impressor.Service.Sessions;

namespace Callebex.Impressor.Service.Util
{
    public class HttpClientGenerator
    {

        #region Equipamento Client

        public static async Task<HttpClient> GetEquipamentoClient(IServiceProvider provider, Guid empresaId)
        {
            var _accessor = provider.GetRequiredService<IHttpContextAccessor>();
            var httpClientFactory = provider.GetRequiredService<IHttpClientFactory>();
            var httpClient = httpClientFactory.CreateClient("EquipamentosHttpClient");

            // Verifica se a API está sendo consumida por outra API
            if (_accessor.HttpContext == null)
            {
                var cache = provider.GetRequiredService<IMemoryCache>();
                var authClient = provider.GetRequiredService<Callebex.Master.Client.IAuthClient>();
                // The domain is fixed here rather than read from a session. The token is shared
                // through the per-company cache entry, so repeated calls within 50 minutes reuse
                // it.
                var session = await ServiceSession.GetToken("app.printhub.example", empresaId, cache, authClient);
                httpClient.DefaultRequestHeaders.Authorization = System.Net.Http.Headers.AuthenticationHeaderValue.Parse($"Bearer {session.AccessToken}");
            }
            else
            {
                // The incoming Authorization header is copied unchanged, so the equipment call
                // runs with the caller's own credentials.
                httpClient.DefaultRequestHeaders.Authorization = System.Net.Http.Headers.AuthenticationHeaderValue.Parse(_accessor.HttpContext.Request.Headers["Authorization"].ToString());
            }

            return httpClient;
        }

        #endregion
    }
}
