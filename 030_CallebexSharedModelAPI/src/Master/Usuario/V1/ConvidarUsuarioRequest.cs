/*
 * Request body for an invitation: a non-empty profile id and a required email with an Email check,
 * plus an optional company id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Usuario.V1
{
    public class ConvidarUsuarioRequest
    {
        public Guid? EmpresaId { get; set; }

        [NotEmpty]
        public Guid PerfilId { get; set; }

        [NotEmpty, Required, Email]
        public string Email { get; set; }
    }
}
