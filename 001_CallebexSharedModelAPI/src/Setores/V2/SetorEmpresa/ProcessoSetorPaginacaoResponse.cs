/*
 * Gives PaginacaoResult<ProcessoSetorResponse> a concrete named type for paged sector-hall links.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Setores.V2.SetorEmpresa;

public class ProcessoSetorPaginacaoResponse : PaginacaoResult<ProcessoSetorResponse>
{
}
