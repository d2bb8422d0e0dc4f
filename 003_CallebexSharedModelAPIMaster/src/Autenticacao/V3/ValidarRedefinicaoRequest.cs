/*
 * Pairs the reset request's account identifiers with a reset code of exactly six characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Master.Autenticacao.V3;

public class ValidarRedefinicaoRequest: RedefinirSenhaRequest
{
    [Required]
    [StringLength(6, MinimumLength = 6, ErrorMessage = "O Código de Redefinição está Inválido")]
    public string? RedefinirCodigo { get; set; }
}
