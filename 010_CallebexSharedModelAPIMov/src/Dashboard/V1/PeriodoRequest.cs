/*
 * Base date-range filter that DashboardRequest extends; EmpresaId is nullable, the two dates are
 * not.
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Mov.Dashboard.V1;

public class PeriodoRequest
{
  public Guid? EmpresaId { get; set; }

  [Required]
  public DateTime DInicial { get; set; }

  [Required]
  public DateTime DFinal { get; set; }
}
