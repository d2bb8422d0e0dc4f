/*
 * Adds no members of its own; it fixes PaginacaoResult to RetiradaDto items.
 */
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.RetiradaDocumento.V1
{
    public class RetiradasReponse : PaginacaoResult<RetiradaDto>
    {
        #region CONSTRUCTOR
        public RetiradasReponse() { }
        #endregion
    }
}
