/*
 * Carries a single Id back to the caller of the sale request.
 */
namespace Callebex.Shared.Model.API.Mov.MovDados.V1;

public class NovaVendaResponse
{
  public Guid Id { get; set; }
}
