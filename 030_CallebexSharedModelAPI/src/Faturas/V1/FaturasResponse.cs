/*
 * Names the paged result of FaturaDto items and adds no members.
 */
using Callebex.Shared.Model.API.Shared;
using Callebex.Tools.Core.Extensions;

namespace Callebex.Shared.Model.API.Faturas.V1
{
    public class FaturasResponse : PaginacaoResult<FaturaDto>
    {
    }
}
