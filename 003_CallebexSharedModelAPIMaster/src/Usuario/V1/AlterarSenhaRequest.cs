/*
 * Carries a password change: an optional user id, a new password and its confirmation of 6 to 100
 * characters each, and the current password.
 */
using Callebex.Tools.Core.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Master.Usuario.V1;

public class AlterarSenhaRequest
{
    public Guid? Id { get; set; }

    /// <summary>
    /// MinimumLength = 6 makes a 5-character value fail and a 6-character one pass; a 101-character
    /// value fails the maximum of 100.
    /// </summary>
    [NotEmpty]
    [Required]
    [StringLength(100, ErrorMessage = "A Senha deve ter pelo menos 6 caracteres.", MinimumLength = 6)]
    public string SenhaNova { get; set; } = null!;

    [NotEmpty]
    [Required]
    [StringLength(100, ErrorMessage = "A Senha deve ter pelo menos 6 caracteres.", MinimumLength = 6)]
    public string SenhaConfirmacao { get; set; } = null!;

    [NotEmpty]
    [Required]
    public string SenhaAtual { get; set; } = null!;
}
