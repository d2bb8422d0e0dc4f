/*
 * Paged list of NCM entries, closing PaginacaoResult over NcmDto.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Produto.Ncm
{
    public class NcmsResponse : PaginacaoResult<NcmDto>
    {
    }
}
