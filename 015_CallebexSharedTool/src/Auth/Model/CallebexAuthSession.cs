/*
 * Holds per-request authentication state: the parsed token claims, raw token, selected company,
 * contract and domain, with UsuarioId read through from TokenContent.
 */
using System;
using Callebex.Shared.Tool.Token.Model;

namespace Callebex.Shared.Tool.Auth.Model
{
    public class CallebexAuthSession
    {
        public CallebexJWTContent TokenContent { get; set; }

        public string Domain { get; set; }

        public string Token { get; set; }

        public Guid? EmpresaId { get; set; }

        public Guid? ContratoId { get; set; }

        public Guid? UsuarioId { get => TokenContent?.UsuarioId; }
    }
}
