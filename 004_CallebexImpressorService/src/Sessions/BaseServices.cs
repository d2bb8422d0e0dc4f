/*
 * Keeps the request session for derived services and, unless a subclass passes false, validates
 * the session's token parameters in the constructor, before any service method can run.
 */
using Callebex.Shared.Tool.Auth;
using BV = Callebex.Shared.Tool.Auth.CallebexAuth;

namespace Callebex.Impressor.Service.Sessions
{
    public abstract class BaseServices
    {
        public ServiceSession Session { get; private set; }

        public BaseServices(ServiceSession session, bool validarToken = true)
        {
            Session = session;

            if (validarToken)
            {
                BV.ValidarParametrosToken(session.Sessao);
            }
        }
    }
}
