/*
 * Period filter with an optional Status, which a request may leave null.
 */
namespace Callebex.Shared.Model.API.Mov.Dashboard.V1;

public class DashboardRequest : PeriodoRequest
{
  public TipoStatusMovEnum? Status { get; set; }
}
