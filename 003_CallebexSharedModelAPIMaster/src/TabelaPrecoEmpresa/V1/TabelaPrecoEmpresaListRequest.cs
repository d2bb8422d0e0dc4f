/*
 * Paginated request for company price table links that adds no filters.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Master.TabelaPrecoEmpresa.V1;

public class TabelaPrecoEmpresaListRequest : PaginacaoRequest
{ }
