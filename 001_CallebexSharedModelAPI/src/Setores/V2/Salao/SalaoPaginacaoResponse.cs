/*
 * Gives PaginacaoResult<SalaoResponse> a concrete named type for paged hall lists.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Setores.V2.Salao;

public class SalaoPaginacaoResponse : PaginacaoResult<SalaoResponse>
{
}
