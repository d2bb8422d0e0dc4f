/*
 * Builds HMAC-SHA256 signed JWTs for Callebex users. GetTokenSemContrato and GetTokenComContrato
 * assemble a claim array and pass it to GetTokenCallebex. GetTokenCallebex reads the signing
 * secret through TokenSecret, signs and serializes the token, and reports the seconds left until
 * expiry. The two builders then attach a usuarioToken holding the id and e-mail. TokenSecret is
 * internal and is also called by CallebexTokenSetup, so signing and validation read the secret
 * from the same configuration key.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text;
using Callebex.Shared.Base.Enums;
using Callebex.Shared.Tool.Token.Model;
using Callebex.Tools.Core;
using Callebex.Tools.Core.CallebexException;

namespace Callebex.Shared.Tool.Token
{
    public class CallebexToken
    {
        /// <summary>
        /// Reads the value stored under keySecret in IConfiguration and returns its UTF-8 bytes as
        /// the symmetric key. GetRequiredService throws if IConfiguration is not registered.
        /// </summary>
        internal static byte[] TokenSecret(IServiceProvider serviceProvider, string keySecret = "TokenSecret")
        {
            var builder = serviceProvider?.GetRequiredService<IConfiguration>();

            // A null provider or a missing key both fall back to an empty string, so the check
            // below is what rejects them.
            string? stringTokenSecret = builder?[keySecret] ?? "";

            if (stringTokenSecret != null && Converte.IsNullOrWhiteSpace(stringTokenSecret))
            {
                throw new Exception("TokenSecret não identificado nas Configurations");
            }

            return Encoding.UTF8.GetBytes(stringTokenSecret);
        }

        /// <summary>
        /// Retorna o token para o usuário que ainda não logo suas empresas
        /// </summary>
        /// <param name="serviceProvider"></param>
        /// <param name="usuarioId"></param>
        /// <param name="saudacao"></param>
        /// <param name="apelido"></param>
        /// <param name="email"></param>
        /// <param name="imagem"></param>
        /// <param name="expiracao"></param>
        /// <returns></returns>
        public static CallebexJWTToken GetTokenSemContrato(
            IServiceProvider serviceProvider,
            Guid usuarioId,
            string saudacao,
            string apelido,
            string email,
            string imagem,
            DateTime? expiracao)
        {
            // When no expiry is given, the token lasts one day from the local current time.
            var dataExpiracao = expiracao ?? DateTime.Now.AddDays(1);

            // Each string argument must be non-null, because calling ToString on a null one
            // throws. The confirmado claim is always the text "True" here.
            var claims = new Claim[]
            {
                new("jti", usuarioId.ToString()),
                new ("saudacao", saudacao.ToString()),
                new ("apelido", apelido.ToString()),
                new ("email", email.ToString()),
                new ("imagem", imagem.ToString()),
                new ("confirmado", true.ToString())
            };

            // The claims are passed by name, so the default "TokenSecret" configuration key signs
            // the token.
            var token = GetTokenCallebex(serviceProvider, dataExpiracao, claims: claims);

            // This is set after signing, so it is a copy for the caller and not part of the signed
            // token.
            token.usuarioToken = new CallebexJWTUsuarioToken() { Email = email, Id = usuarioId };

            return token;
        }

        /// <summary>
        /// Retornar o token do sistema callebex
        /// </summary>
        /// <param name="serviceProvider"></param>
        /// <param name="usuarioId"></param>
        /// <param name="saudacao"></param>
        /// <param name="apelido"></param>
        /// <param name="email"></param>
        /// <param name="refresh"></param>
        /// <param name="imagem"></param>
        /// <param name="confirmado"></param>
        /// <param name="empresas"></param>
        /// <param name="modulos"></param>
        /// <param name="licenca"></param>
        /// <param name="expiracao"></param>
        /// <returns></returns>
        public static CallebexJWTToken GetTokenComContrato(
            IServiceProvider serviceProvider,
            Guid usuarioId,
            string saudacao,
            string apelido,
            string email,
            string refresh,
            string imagem,
            bool confirmado,
            List<CallebexJWTContentEmpresa> empresas,
            List<CallebexJWTContentModulo> modulos,
            CallebexJWTContentLicenca licenca,
            DateTime? expiracao)
        {
            // Same one-day default as GetTokenSemContrato when expiracao is null.
            var dataExpiracao = expiracao ?? DateTime.Now.AddDays(1);

            // Lists and the licence each go into a single claim as a JSON string. Readers must
            // deserialize "empresa", "modulos" and "licenca" back into the CallebexJWTContent
            // types.
            var claims = new Claim[]
            {
                new("jti", usuarioId.ToString()),
                new ("saudacao", saudacao.ToString()),
                new ("apelido", apelido.ToString()),
                new ("email", email.ToString()),
                new ("imagem", imagem.ToString()),
                new ("jwrefresh", refresh),
                new ("confirmado", confirmado.ToString()),
                new ("empresa", JsonConvert.SerializeObject(empresas)),
                new ("modulos", JsonConvert.SerializeObject(modulos)),
                new ("licenca", JsonConvert.SerializeObject(licenca))
            };

            // Claims are passed by name, so signing uses the default "TokenSecret" key.
            var token = GetTokenCallebex(serviceProvider, dataExpiracao, claims: claims);

            // This is a caller-side copy of the id and e-mail; it is not inside the JWT.
            token.usuarioToken = new CallebexJWTUsuarioToken() { Email = email, Id = usuarioId };

            return token;
        }

        /// <summary>
        /// Gerar o token do callebex com os calims necessarios
        /// </summary>
        /// <param name="serviceProvider"></param>
        /// <param name="dataExpiracao"></param>
        /// <param name="keySecret"></param>
        /// <param name="claims"></param>
        /// <returns></returns>
        public static CallebexJWTToken GetTokenCallebex(IServiceProvider serviceProvider,
            DateTime dataExpiracao,
            string keySecret = "TokenSecret",
            params Claim[] claims)
        {

            // Any claim set can be signed here. Tokens signed with a non-default keySecret only
            // validate if ValidationParameters is given the same key name.
            var signingCredentials = new SigningCredentials(
                new SymmetricSecurityKey(TokenSecret(serviceProvider, keySecret)),
                SecurityAlgorithms.HmacSha256);

            // Issuer and audience are fixed values. CallebexTokenSetup does not check them unless
            // validateIssuer or validateAudience is turned on.
            var token = new JwtSecurityToken(
                    issuer: "callebex.example",
                    audience: "callebex.example",
                    claims: claims,
                    expires: dataExpiracao,
                    signingCredentials: signingCredentials);

            // WriteToken produces the compact header.payload.signature string.
            var tokenObj = new JwtSecurityTokenHandler().WriteToken(token);

            // DateTime.Now is read again here, and the cast truncates toward zero. With the
            // one-day default, this gives 86399 rather than 86400. An expiry already in the past
            // gives a negative value.
            return new CallebexJWTToken
            {
                ExpiresIn = (long)(dataExpiracao - DateTime.Now).TotalSeconds,
                AccessToken = tokenObj
            };
        }
    }
}
