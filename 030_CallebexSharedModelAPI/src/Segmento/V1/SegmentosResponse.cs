/*
 * Adds no members of its own; it fixes PaginacaoResult to SegmentoDto items.
 */
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.Segmento.V1
{
    public class SegmentosResponse : PaginacaoResult<SegmentoDto>
    {
        #region CONSTRUCTOR
        public SegmentosResponse() { }
        #endregion
    }
}
