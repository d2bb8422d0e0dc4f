/*
 * Pages acquirer results by inheriting PaginacaoResult with AdquirenteDto items, adding nothing.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Master.Finalizadora.V1;

public class AdquirentesListResponse : PaginacaoResult<AdquirenteDto>
{ }
