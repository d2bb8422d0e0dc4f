/*
 * Carries one optional free-text filter, Generico, for an acquirer listing.
 */
namespace Callebex.Shared.Model.API.Master.Finalizadora.V1;

public class AdquirentesRequest
{
    public string? Generico { get; set; }
}
