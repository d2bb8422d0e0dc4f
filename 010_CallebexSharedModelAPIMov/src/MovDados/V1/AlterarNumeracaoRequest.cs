/*
 * Holds a Serie from 1 to 999 and an NNf of at least 1; both are value types, so an omitted field
 * binds as 0 and fails Range.
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1;
public class AlterarNumeracaoRequest
{
    [Required]
    [Range(1, 999)]
    public int Serie { get; set; }

    [Required]
    [Range(1, long.MaxValue)]
    public long NNf { get; set; }
}
