/*
 * Full user view. It adds a user key, Facebook and Google identifiers, and a support access code
 * with an optional expiry to the fields of UsuarioPutRequest.
 */
using System;
using Callebex.Shared.Model.API.Master.UsuarioEmpresaPerfil.V3;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Usuario.V3
{
    public class UsuarioResponse
    {
        public Guid Id { get; set; }
        public string? Nome { get; set; }
        public string? Email { get; set; }
        public string? Apelido { get; set; }
        public string? Telefone { get; set; }
        public string? Imagem { get; set; }
        /// <summary>
        /// Status is checked by EnumValidator even on this response type, the same as in
        /// UsuarioPutRequest.
        /// </summary>
        [EnumValidator(typeof(TipoStatusEnum))]
        public TipoStatusEnum Status { get; set; }
        public string? UserKey { get; set; }
        public string? UserFacebook { get; set; }
        public string? UserGoogle { get; set; }
        public string? CodAcessoSuporte { get; set; }
        public DateTime? ExpiracaoAcessoSuporte { get; set; }

    }
}
