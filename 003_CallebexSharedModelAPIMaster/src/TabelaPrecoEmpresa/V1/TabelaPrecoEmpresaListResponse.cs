/*
 * Page of TabelaPrecoEmpresaResponse items for company price table links.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Master.TabelaPrecoEmpresa.V1;

public class TabelaPrecoEmpresaListResponse : PaginacaoResult<TabelaPrecoEmpresaResponse>
{ }
