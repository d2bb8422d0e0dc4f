/*
 * Names the paged result of FaturaHistoricoDto items and adds no members.
 */
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.Faturas.V1
{
    public class FaturaHistoricoResponse : PaginacaoResult<FaturaHistoricoDto>
    {
    }
}
