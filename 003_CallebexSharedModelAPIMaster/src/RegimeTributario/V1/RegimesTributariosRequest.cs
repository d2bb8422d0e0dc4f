/*
 * Paginated request for tax regimes with one optional free-text query.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Master.RegimeTributario.V1;

public class RegimesTributariosRequest : PaginacaoRequest
{
    public string? Query { get; set; }
}
