/*
 * Request body for checking a password-reset code. The user is identified by an optional email or
 * phone, and the code must be exactly six characters long.
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Autenticacao.V1
{
    public class ValidarRedefinicaoRequest
    {
        public string? Email { get; set; }
        public string? Telefone { get; set; }

        [Required]
        [StringLength(6, ErrorMessage = "O Código de Redefinição está Inválido", MinimumLength = 6)]
        public string RedefinirCodigo { get; set; }
    }
}
