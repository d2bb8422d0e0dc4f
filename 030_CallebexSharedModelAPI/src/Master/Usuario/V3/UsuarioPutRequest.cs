/*
 * Update payload for a user: a Guid id, optional name, nickname, phone, email and image fields,
 * and a Status checked against TipoStatusEnum.
 */
using System;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Usuario.V3
{
    public class UsuarioPutRequest
    {
        public Guid Id { get; set; }
        public string? Nome { get; set; }
        public string? Apelido { get; set; }
        public string? Telefone { get; set; }
        public string? Email { get; set; }
        public string? Imagem { get; set; }
        [EnumValidator(typeof(TipoStatusEnum))]
        public TipoStatusEnum Status { get; set; }
    }
}
