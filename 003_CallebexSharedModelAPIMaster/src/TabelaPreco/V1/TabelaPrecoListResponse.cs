/*
 * Page of TabelaPrecoDto items, adding no members to PaginacaoResult.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Master.TabelaPreco.V1;

public class TabelaPrecoListResponse : PaginacaoResult<TabelaPrecoDto>
{ }
