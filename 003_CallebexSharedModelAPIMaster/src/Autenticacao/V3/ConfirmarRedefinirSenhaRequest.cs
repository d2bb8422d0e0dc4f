/*
 * Extends the reset request with the new password, its repetition and the reset code, so the same
 * account identifiers travel with the confirmation.
 */
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Autenticacao.V3;

public class ConfirmarRedefinirSenhaRequest:RedefinirSenhaRequest
{
    [NotEmpty]
    [Required]
    [StringLength(100, MinimumLength = 6, ErrorMessage = "A Senha deve ter pelo menos 6 caracteres.")]
    public string? Senha { get; set; }
    [NotEmpty]
    [Required]
    [StringLength(100, MinimumLength = 6, ErrorMessage = "A Senha deve ter pelo menos 6 caracteres.")]
    public string? SenhaConfirmacao { get; set; }
    /// <summary>
    /// With both bounds at 6, only exactly six characters are accepted: "A1B2C3" passes, while
    /// "12345" or "1234567" fails with the message shown.
    /// </summary>
    [Required]
    [StringLength(6, MinimumLength =6,ErrorMessage ="O Código de Redefinição está Inválido")]
    public string? RedefinirCodigo { get; set; }
}
