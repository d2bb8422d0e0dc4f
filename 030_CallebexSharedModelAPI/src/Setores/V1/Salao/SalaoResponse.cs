using System;
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.API.Setores.V1.SetorEmpresa;

namespace Callebex.Shared.Model.API.Setores.V1.Salao;

public class SalaoResponse
{
    public Guid? Id { get; set; }
    public string Descricao { get; set; }
    /// <summary>
    /// Status and Balcao are wrapped in CallebexEnumSerializeDTO, unlike the bare enums in
    /// SalaoRequest.
    /// </summary>
    public CallebexEnumSerializeDTO<TipoStatusSalaoEnum> Status { get; set; }
    public CallebexEnumSerializeDTO<TipoBalcaoSalaoEnum> Balcao { get; set; }
}
