/*
 * Wraps a paged list of NcmsResponse items through the generic paging result.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Ncm.V1
{
    public class NcmsListResponse : PaginacaoResult<NcmsResponse>
    {
    }
}
