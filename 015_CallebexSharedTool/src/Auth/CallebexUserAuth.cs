/*
 * Reads the current request's identity, session and headers through the injected
 * IHttpContextAccessor to expose user, company and contract ids, the Authorization token and the
 * Domain header. The id getters check EstaAutenticado first and return Guid.Empty for anonymous
 * requests. The header getters return null when there is no context or the header is absent.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Security.Claims;
using Callebex.Tools.Core.CallebexException;
using Callebex.Shared.Tool.Token.Model;
using Newtonsoft.Json;

namespace Callebex.Shared.Tool.Auth
{
    public class CallebexUserAuth : ICallebexUserAuth
    {
        private readonly IHttpContextAccessor _accessor;
        public CallebexUserAuth(IHttpContextAccessor accessor)
        {
            _accessor = accessor;
        }

        public Guid ObterUsuarioId()
        {
            if (!EstaAutenticado())
            {
                return Guid.Empty;
            }

            // The "jti" claim must hold a Guid string; a missing claim or a non-Guid value throws
            // instead of yielding Guid.Empty.
            return Guid.Parse(_accessor.HttpContext.User.FindFirst("jti").Value);
        }

        public string ObterToken()
        {
            // The whole header value is returned unchanged, including any scheme prefix; several
            // values are joined by StringValues.ToString.
            if (_accessor.HttpContext?.Request?.Headers?.TryGetValue("Authorization", out var token) == true)
                return token.ToString();
            return null;
        }

        public string ObterDomain()
        {
            if (_accessor.HttpContext?.Request?.Headers?.TryGetValue("Domain", out var dominio) == true)
                return dominio.ToString();
            return null;
        }

        public Guid ObterEmpresaId()
        {
            try
            {
                // Any failure, including a missing or malformed "empresa-adm" session value,
                // becomes CallebexForbiddenException.
                return EstaAutenticado() ? Guid.Parse(_accessor.HttpContext.Session.GetString("empresa-adm")) : Guid.Empty;

            }
            catch (Exception e)
            {

                throw new CallebexForbiddenException("Usuário não logado", e);
            }
        }

        private bool EstaAutenticado()
        {
            try
            {
                // Any exception here, such as a null HttpContext outside a request, is treated as
                // not authenticated.
                return _accessor.HttpContext.User.Identity.IsAuthenticated;

            }
            catch
            {

                return false;
            }
        }
        public Guid ObterContratoId()
        {
            if (!EstaAutenticado())
            {
                return Guid.Empty;
            }
            // The contract travels in the "licenca" claim (see CallebexToken); a missing claim throws.
            var licenca = _accessor.HttpContext.User.FindFirst("licenca")?.Value;
            // Only ContratoId is taken from the deserialized license JSON.
            return JsonConvert.DeserializeObject<CallebexJWTContentLicenca>(licenca).ContratoId;
        }
    }
}
