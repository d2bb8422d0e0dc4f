/*
 * Builds a per-request authentication session from the HTTP request. The constructor reads the
 * Authorization header, and Deserialize turns the JWT's claims into a CallebexAuthSession. Route
 * values and domain headers then fill in the company and the domain. The static validators check a
 * session afterwards: an auth exception means token data is missing, and a forbidden exception
 * means a module or company isn't granted.
 */
using System.IdentityModel.Tokens.Jwt;
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Shared.Tool.Token.Model;
using Callebex.Tools.Core;
using System;
using System.Collections.Generic;
using Microsoft.Extensions.Primitives;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Callebex.Tools.Core.CallebexException;
using System.Linq;

namespace Callebex.Shared.Tool.Auth
{
    public class CallebexAuth
    {
        public CallebexAuthSession CallebexAuthSession { get; set; }

        /// <summary>
        /// Returns the first module entry whose Modulo equals the given value, or null when the
        /// token lists no modules or none match. It needs CallebexAuthSession.TokenContent to be
        /// set.
        /// </summary>
        public CallebexJWTContentModulo GetModulo(ModuloEnum modulos)
        {
            return CallebexAuthSession.TokenContent.Modulos is not null ? CallebexAuthSession.TokenContent.Modulos.FirstOrDefault(p => p.Modulo == modulos) : null;
        }

        /// <summary>
        /// Rejects a session with no module list (or no session or token content) with an auth
        /// exception. When moduloAtual is given, it also needs a matching entry, or it throws
        /// forbidden. With moduloAtual null, only the list's presence is checked.
        /// </summary>
        public static void ValidarModulos(CallebexAuthSession callebexAuthSession, ModuloEnum? moduloAtual = null)
        {
            if (callebexAuthSession?.TokenContent?.Modulos is null)
            {
                throw new CallebexAuthException("Os módulos contratados não foram identificados no Token.");
            }

            if (moduloAtual is not null && !callebexAuthSession.TokenContent.Modulos.Any(x => x.Modulo == moduloAtual))
            {
                throw new CallebexForbiddenException("Seu Token não possui acesso ao módulo informado.");
            }
        }

        public static void ValidarParametrosToken(CallebexAuthSession callebexAuthSession)
        {
            if (callebexAuthSession?.TokenContent is null)
            {
                throw new CallebexAuthException("Token não Identificado.");
            }

            // A missing or unconvertible "jti" claim must surface here as Guid.Empty to be
            // rejected.
            if (callebexAuthSession.TokenContent.UsuarioId == Guid.Empty)
            {
                throw new CallebexAuthException("UsuarioID não encontrado. (Token)");
            }
        }

        public CallebexAuth(IServiceProvider serviceProvider, IHttpContextAccessor httpContextAccessor)
        {
            // Starts from an empty session so the property is never null, even without a request
            // or token.
            CallebexAuthSession = new CallebexAuthSession();
            // Starting as empty means a request without an Authorization header fails the check
            // below and keeps the empty session.
            StringValues token = (StringValues)string.Empty;

            if (httpContextAccessor is not null)
            {
                httpContextAccessor.HttpContext?.Request?.Headers?.TryGetValue("Authorization", out token);
            }

            if (!Converte.IsNullOrEmpty<string>(token))
            {
                // This replaces the whole session, so EmpresaId and Domain must be set after this
                // step, not before.
                CallebexAuthSession = Deserialize(serviceProvider, token);
            }

            if (httpContextAccessor?.HttpContext is not null)
            {
                try
                {
                    if (httpContextAccessor.HttpContext.Request.RouteValues.ContainsKey("empresaId"))
                    {
                        // The company from the route must also appear in the token's Empresas. If
                        // TokenContent or Empresas is null, the comparison gives null, which is
                        // not true, so the request is forbidden.
                        CallebexAuthSession.EmpresaId = Converte.ToGuid(httpContextAccessor.HttpContext.Request.RouteValues["empresaId"]);

                        if (CallebexAuthSession.TokenContent?.Empresas?.Any(x => x.Id == CallebexAuthSession.EmpresaId) != true)
                        {
                            throw new CallebexForbiddenException("Você não possui permissão para a empresa requisitada.");
                        }
                    }
                    else if (httpContextAccessor.HttpContext.Request.RouteValues.ContainsKey("cnpj"))
                    {
                        var cnpj = httpContextAccessor.HttpContext.Request.RouteValues["cnpj"].ToString();
                        CallebexAuthSession.EmpresaId = CallebexAuthSession.TokenContent.Empresas.FirstOrDefault(x => x.Documento == cnpj)?.Id;
                    }
                }
                catch (CallebexForbiddenException)
                {
                    // Rethrown so a company permission failure reaches the caller.
                    throw;
                }
                catch (Exception)
                {

                }

                // Uses the first "domain" header value, then the first "fronturl" value, otherwise
                // an empty string.
                string domain = "";
                if (httpContextAccessor.HttpContext.Request.Headers["domain"].Count > 0)
                {
                    domain = httpContextAccessor.HttpContext.Request.Headers["domain"][0];
                }
                else if (httpContextAccessor.HttpContext.Request.Headers["fronturl"].Count > 0)
                {
                    domain = httpContextAccessor.HttpContext.Request.Headers["fronturl"][0];
                }

                CallebexAuthSession.Domain = domain;
            }
        }

        public static CallebexAuthSession Deserialize(IServiceProvider serviceProvider, string token)
        {
            // Strips the "Bearer " prefix in either of these two casings before parsing.
            token = token.Replace("Bearer ", "");
            token = token.Replace("bearer ", "");

            if (Converte.IsNullOrWhiteSpace(token))
            {
                // A blank token yields a session whose TokenContent is null, which
                // ValidarParametrosToken rejects.
                return new CallebexAuthSession();
            }

            var handler = new JwtSecurityTokenHandler();

            var jwtSecurityToken = handler.ReadJwtToken(token);

            var nome = jwtSecurityToken.Claims?.FirstOrDefault(p => p.Type == "apelido");
            var saudacao = jwtSecurityToken.Claims?.FirstOrDefault(p => p.Type == "saudacao");
            // The user id is taken from the standard "jti" claim.
            var usuarioId = jwtSecurityToken.Claims?.FirstOrDefault(p => p.Type == "jti");
            var email = jwtSecurityToken.Claims?.FirstOrDefault(p => p.Type == "email");
            var imagem = jwtSecurityToken.Claims?.FirstOrDefault(p => p.Type == "imagem");
            var jwrefresh = jwtSecurityToken.Claims?.FirstOrDefault(p => p.Type == "jwrefresh");
            var confirmado = jwtSecurityToken.Claims?.FirstOrDefault(p => p.Type == "confirmado");
            var empresa = jwtSecurityToken.Claims?.FirstOrDefault(p => p.Type == "empresa");
            var modulos = jwtSecurityToken.Claims?.FirstOrDefault(p => p.Type == "modulos");
            var licenca = jwtSecurityToken.Claims?.FirstOrDefault(p => p.Type == "licenca");

            var sessao = new CallebexAuthSession()
            {
                TokenContent = new CallebexJWTContent()
                {
                    Usuario = saudacao?.Value ?? "",
                    UsuarioId = Converte.ToGuidEmpty(usuarioId?.Value),
                    Apelido = nome?.Value ?? "",
                    Email = email?.Value,
                    Imagem = imagem?.Value,
                    JwRefresh = jwrefresh?.Value,
                    Confirmado = confirmado?.Value is null ? null : (bool?)Converte.ToBoolean(confirmado.Value)
                }
            };

            // The modules, companies and license claims each hold JSON text that is parsed into
            // the model types. If a claim is absent or empty, that property is left unset.
            if (!string.IsNullOrEmpty(modulos?.Value))
            {
                sessao.TokenContent.Modulos = JsonConvert.DeserializeObject<List<CallebexJWTContentModulo>>(modulos.Value);
            }

            if (!string.IsNullOrEmpty(empresa?.Value))
            {
                sessao.TokenContent.Empresas = JsonConvert.DeserializeObject<List<CallebexJWTContentEmpresa>>(empresa.Value);
            }

            if (!string.IsNullOrEmpty(licenca?.Value))
            {
                sessao.TokenContent.Licenca = JsonConvert.DeserializeObject<CallebexJWTContentLicenca>(licenca.Value);
            }

            if (!string.IsNullOrEmpty(token))
            {
                sessao.Token = token.Replace("Bearer ", string.Empty);
            }

            // The contract comes from the license, so it is null when no "licenca" claim was
            // present.
            sessao.ContratoId = sessao?.TokenContent?.Licenca?.ContratoId;

            return sessao;
        }
    }
}
