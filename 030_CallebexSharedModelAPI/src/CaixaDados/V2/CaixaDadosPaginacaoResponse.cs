/*
 * One page of CaixaDadosDto results, with paging fields inherited from PaginacaoResult.
 */
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.CaixaDados.V2
{
    public class CaixaDadosPaginacaoResponse : PaginacaoResult<CaixaDadosDto>
    {
    }
}
