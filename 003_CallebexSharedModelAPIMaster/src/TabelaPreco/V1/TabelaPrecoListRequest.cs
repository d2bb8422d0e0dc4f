/*
 * Paginated price table listing with an optional description filter.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Master.TabelaPreco.V1;

public class TabelaPrecoListRequest : PaginacaoRequest
{
    public string? Descricao { get; set; }
}
