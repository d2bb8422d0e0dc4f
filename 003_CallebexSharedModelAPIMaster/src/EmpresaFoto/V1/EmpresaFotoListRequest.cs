/*
 * Paged company photo list request with no filters beyond paging.
 */
using Callebex.Shared.Base.Paginacao;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.EmpresaFoto.V1
{
    public class EmpresaFotoListRequest : PaginacaoRequest
    {
    }
}
