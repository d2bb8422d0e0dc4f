/*
 * Dashboard filter extended with an optional Id and a Nome.
 */
namespace Callebex.Shared.Model.API.Mov.Dashboard.V1;

public class VendedorRequest : DashboardRequest
{
  public Guid? Id { get; set; }
  public string Nome { get; set; }
}
