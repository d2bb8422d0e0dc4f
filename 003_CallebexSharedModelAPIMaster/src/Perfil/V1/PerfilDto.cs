/*
 * Obsolete description of a profile within a contract. It has a required name of at most 40
 * characters and an optional description of at most 120.
 */
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Perfil.V1;

[Obsolete]
public class PerfilDto
{
    public Guid Id { get; set; }
    public Guid ContratoId { get; set; }
    
    /// <summary>
    /// StringLength fills {0} with the property name and {1} with the limit, so a 41-character Nome
    /// reports Nome and 40.
    /// </summary>
    [NotEmpty] 
    [Required]
    [StringLength(40, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string Nome { get; set; } = null!;
    
    [StringLength(120, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string? Descricao { get; set; }
}
