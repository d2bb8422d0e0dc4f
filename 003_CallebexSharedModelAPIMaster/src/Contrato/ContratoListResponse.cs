/*
 * Paged contract listing: a PaginacaoResult whose items are ContratoResponse objects.
 */
using Callebex.Shared.Base.Paginacao;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Contrato
{
    public class ContratoListResponse : PaginacaoResult<ContratoResponse>
    {    }
}
