/*
 * Invitation that binds a person to a contract and profile, optionally scoped to a company. The
 * contract and profile ids must be non-empty, and the name and email are required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.UsuarioEmpresaPerfil.V3
{
    public class UsuarioEmpresaPerfilConvite
    {
        [NotEmpty]
        public Guid ContratoId { get; set; }
        [NotEmpty]
        public Guid PerfilId { get; set; }

        public Guid? EmpresaId { get; set; }

        [NotEmpty, Required]
        public string Nome { get; set; }

        [NotEmpty, Required, Email]
        public string Email { get; set; }
    }

}
