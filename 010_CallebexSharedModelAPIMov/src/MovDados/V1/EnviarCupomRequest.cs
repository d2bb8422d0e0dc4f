/*
 * Carries one Email, which Required rejects when it is null, empty or only whitespace.
 */
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1;

public class EnviarCupomRequest
{
    [Required]
    [Email]
    public string Email { get; set; }
}
