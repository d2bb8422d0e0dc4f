/*
 * Current profile payload: the V2 shape plus a TipoPerfilEnum type, with a required name of up to
 * 40 characters and a description of up to 120.
 */
using System.ComponentModel.DataAnnotations;
using Callebex.Shared.Base.Enums;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Perfil.V3;

public class PerfilDto
{
    public Guid Id { get; set; }
    public Guid ContratoId { get; set; }
    
    [NotEmpty] 
    [Required]
    [StringLength(40, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string Nome { get; set; } = null!;
    
    [StringLength(120, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string? Descricao { get; set; }
    /// <summary>
    /// Tipo carries no annotation, unlike the enum fields checked with EnumValidator elsewhere in
    /// this model.
    /// </summary>
    public TipoPerfilEnum Tipo { get; set; }
    public ICollection<PerfilHorariosDto>? Horarios { get; set; }
}
