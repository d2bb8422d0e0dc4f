/*
 * Names the paged result of FinalizadoraDto items and adds no members.
 */
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.Finalizadora.V1
{
    public class FinalizadorasResponse : PaginacaoResult<FinalizadoraDto>
    {
    }
}
