/*
 * Compact user view with an id, a required name and email, and an optional image. Both required
 * strings are also marked NotEmpty.
 */
using Callebex.Tools.Core.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Master.Usuario.V3;

public class UsuarioResumidoResponse
{
    public Guid Id { get; set; }
    
    [NotEmpty]
    [Required(ErrorMessage = "O email do usuário não foi informado.")]
    public string Nome { get; set; } = null!;
    
    [NotEmpty]
    [Required]
    public string Email { get; set; } = null!;
    public string? Imagem { get; set; }
}
