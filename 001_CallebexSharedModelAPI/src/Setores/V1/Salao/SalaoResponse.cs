/*
 * V1 hall response mirroring SalaoRequest, except that Status and Balcao are wrapped in
 * CallebexEnumSerializeDTO.
 */
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.API.Setores.V2.Salao;

namespace Callebex.Shared.Model.API.Setores.V1.Salao;

public class SalaoResponse
{
    public Guid? Id { get; set; }
    public string Descricao { get; set; }
    public CallebexEnumSerializeDTO<TipoStatusSalaoEnum> Status { get; set; }
    public CallebexEnumSerializeDTO<TipoBalcaoSalaoEnum> Balcao { get; set; }
}
