/*
 * Adds a Descricao filter to the paging fields inherited from PaginacaoRequest.
 */
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.Segmento.V1;

public class SegmentosRequest : PaginacaoRequest
{
    public string Descricao { get; set; }
}
