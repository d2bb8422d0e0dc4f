/*
 * Carries paging input, defaulting to page 1 with ten items per page.
 */
namespace Callebex.Shared.Base.Paginacao;

public class PaginacaoRequest
{
    public int Page { get; set; } = 1;
    public int PageSize { get; set; } = 10;
}
