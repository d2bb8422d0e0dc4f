/*
 * Request body for a password change. The new password and its confirmation must each be present,
 * non-empty and 6 to 100 characters long, and the current password must be present and non-empty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Usuario.V1
{
    public class AlterarSenhaRequest
    {
        public Guid? Id { get; set; }

        [Required, NotEmpty, StringLength(100, ErrorMessage = "A Senha deve ter pelo menos 6 caracteres.", MinimumLength = 6)]
        public string SenhaNova { get; set; }

        /// <summary>
        /// Each field's length is checked on its own. Nothing here compares the confirmation with
        /// the new password.
        /// </summary>
        [Required, NotEmpty, StringLength(100, ErrorMessage = "A Senha deve ter pelo menos 6 caracteres.", MinimumLength = 6)]
        public string SenhaConfirmacao { get; set; }

        [Required, NotEmpty]
        public string SenhaAtual { get; set; }

    }
}
