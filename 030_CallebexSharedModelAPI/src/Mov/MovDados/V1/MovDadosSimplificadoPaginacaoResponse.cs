/*
 * Page of MovDadosSimplificadoResponse items, with paging fields inherited from PaginacaoResult.
 */
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1
{
    public class MovDadosSimplificadoPaginacaoResponse : PaginacaoResult<MovDadosSimplificadoResponse>
    {

    }
}
