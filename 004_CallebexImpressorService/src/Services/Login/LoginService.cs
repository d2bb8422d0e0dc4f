/*
 * Exchanges an email and password for a JWT by passing them to the authentication client under the
 * current session's domain. The base constructor is called with token validation turned off, so a
 * login call does not need an existing session token.
 */
using Callebex.Impressor.Domain.Model;
using Callebex.Impressor.Service.Sessions;
using Callebex.Master.Client;
using Callebex.Shared.Model.API.Master.Autenticacao.V3;
using BV = Callebex.Shared.Tool.Auth.CallebexAuth;

namespace Callebex.Impressor.Service.Services.Login
{
    public class LoginService : BaseServices, ILoginService
    {
        #region Private

        private readonly IAuthClient _authClient;

        #endregion

        #region Constructor

        public LoginService(
            IAuthClient authClient,
            ServiceSession session
        ) : base(session, false)
        {
            this._authClient = authClient;
        }

        #endregion

        #region Query

        public async Task<Shared.Tool.Token.Model.CallebexJWTToken> Login(AuthEmailRequest value)
        {
            return await _authClient.TokenEmailAsync(Session.Domain, new AutenticarEmailRequest()
            {
                Email = value.Email,
                Senha = value.Senha,
                Filtros = new AutenticarFiltroRequest()
            });
        }

        #endregion
    }
}
