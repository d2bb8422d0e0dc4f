/*
 * Compact user view with id, name, email and image. Name and email are declared nullable, yet both
 * carry Required and NotEmpty checks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Usuario.V3
{
    public class UsuarioResumidoResponse
    {
        public Guid Id { get; set; }

        [NotEmpty, Required(ErrorMessage = "O email do usuário não foi informado.")]
        public string? Nome { get; set; }

        [NotEmpty, Required]
        public string? Email { get; set; }

        public string? Imagem { get; set; }
    }
}
