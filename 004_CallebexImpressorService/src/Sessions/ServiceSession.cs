/*
 * Resolves the authentication session for the current scope and supplies integration tokens per
 * company. When an HTTP context exists, the constructor takes the session from the container's
 * CallebexAuth service. Otherwise it installs an empty session with a blank domain and token.
 * GetToken caches a key-based token per company in memory, and GetTokenIntegracao turns that token
 * into a session object for the current company.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Callebex.Master.Client;
using Callebex.Shared.Model.API.Master.Autenticacao.V3;
using Callebex.Shared.Tool.Auth;
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Shared.Tool.Token.Model;

namespace Callebex.Impressor.Service.Sessions
{
    public class ServiceSession
    {
        #region Private

        private readonly IAuthClient authClient;
        private readonly IMemoryCache cache;
        private readonly IConfiguration configuration;
        private readonly IServiceProvider provider;

        #endregion

        #region Public

        /// <summary>
        /// Falls back to the fixed host name only when Sessao or its Domain is null. A blank domain
        /// is returned unchanged.
        /// </summary>
        public string Domain { get { return Sessao?.Domain ?? "app.printhub.example"; } }

        public CallebexAuthSession Sessao { get; private set; }

        #endregion

        #region Constructor

        public ServiceSession(
            IServiceProvider provider,
            IMemoryCache cache,
            IAuthClient authClient,
            IConfiguration configuration
        )
        {
            this.cache = cache;
            this.configuration = configuration;
            this.authClient = authClient;
            this.provider = provider;

            // With no HTTP context, for example during work outside a request, no CallebexAuth
            // lookup is made and an empty session is used.
            if (provider.GetService<IHttpContextAccessor>()?.HttpContext == null)
            {
                Sessao = new CallebexAuthSession() { TokenContent = new CallebexJWTContent(), Domain = string.Empty, Token = string.Empty };
                return;
            }

            var Tsession = provider.GetService<CallebexAuth>();

            if (Tsession != null)
            {
                Sessao = Tsession.CallebexAuthSession;
            }
            else
            {
                Sessao = new CallebexAuthSession() { TokenContent = new CallebexJWTContent(), Domain = string.Empty, Token = string.Empty };
            }
        }

        #endregion

        #region Public

        /// <summary>
        /// This is static so that code without a session instance, such as HttpClientGenerator, can
        /// use it. The cache key contains the company id, so each company keeps its own token. On a
        /// miss, it authenticates with the integration user key filtered to that company.
        /// </summary>
        public static async Task<CallebexJWTToken> GetToken(string domain, Guid empresaId, IMemoryCache cache, IAuthClient authClient)
        {
            var session = cache.Get<CallebexJWTToken>($"TokenImpressor-{empresaId}");
            if (session == null)
            {
                session = await authClient.TokenKeyAsync(domain, new AutenticarKeyRequest()
                {
                    UserKey = "YOUR_INTEGRATION_USER_KEY",
                    Filtros = new AutenticarFiltroRequest()
                    {
                        EmpresaId = empresaId
                    }
                });

                // The entry expires 50 minutes after it is stored, and the next call after that
                // requests a new token.
                cache.Set($"TokenImpressor-{empresaId}", session, TimeSpan.FromMinutes(50));
            }

            return session;
        }

        public async Task<CallebexAuthSession> GetTokenIntegracao()
        {
            // Returns null when the session carries no company id, so callers must handle a null
            // session.
            if (!Sessao.EmpresaId.HasValue)
            {
                return null;
            }

            var session = await ServiceSession.GetToken(Domain, Sessao.EmpresaId.Value, cache, authClient);

            // The cached access token is deserialized into a session object with the service
            // provider.
            return CallebexAuth.Deserialize(provider, session.AccessToken);
        }


        #endregion
    }
}
