/*
 * Keys a numbering lookup by EmpresaId, Mod, Serie and TpAmb, each marked Required.
 */
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1;

public class UltimaNumeracaoRequest
{
  [Required]
  [NotEmpty]
  public Guid EmpresaId { get; set; }

  [EnumValidator(typeof(ModEnum))]
  [Required]
  public ModEnum Mod { get; set; }

  [Required]
  [Range(1, 999)]
  public int Serie { get; set; }

  [EnumValidator(typeof(TipoAmbEnum))]
  [Required]
  public TipoAmbEnum TpAmb { get; set; }
}
