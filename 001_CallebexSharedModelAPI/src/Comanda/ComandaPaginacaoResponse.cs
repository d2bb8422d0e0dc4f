/*
 * Reuses the generic pagination result for ComandaResponse items, adding no members.
 */
namespace Callebex.Shared.Model.API.Comanda
{
    public class ComandaPaginacaoResponse : Callebex.Shared.Base.Paginacao.PaginacaoResult<ComandaResponse>
    {
    }
}
