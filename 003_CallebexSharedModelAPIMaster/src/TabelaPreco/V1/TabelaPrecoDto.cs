/*
 * Describes a price table for a contract: description, percentage, default flag, percentage type
 * and rounding mode, with the enum fields checked by EnumValidator.
 */
using Callebex.Tools.Core.Attributes;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Master.TabelaPreco.V1;

public class TabelaPrecoDto
{
    public Guid Id { get; set; }
    
    [NotEmpty]
    public Guid ContratoId { get; set; }
    
    [Required]
    [NotEmpty]
    public string Descricao  { get; set; } = null!;
    
    /// <summary>
    /// Percentual and Padrao start at 0 and false through their initializers. DefaultValue(false)
    /// only records that default as metadata and does not assign it.
    /// </summary>
    public decimal Percentual { get; set; } = 0;
    
    [DefaultValue(false)]
    public bool Padrao { get; set; } = false;
    
    [EnumValidator(typeof(TipoPercEnum))]
    public TipoPercEnum Tipo { get; set; }
    
    [EnumValidator(typeof(TipoRoundEnum))]
    public TipoRoundEnum Arredondamento { get; set; }
}
