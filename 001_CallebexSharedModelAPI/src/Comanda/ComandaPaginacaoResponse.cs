namespace Callebex.Shared.Model.API.Comanda
{
    /// <summary>
    /// Paged listing of tabs; adds nothing beyond the base paging result.
    /// </summary>
    public class ComandaPaginacaoResponse : Base.Paginacao.PaginacaoResult<ComandaResponse>
    {
    }
}
