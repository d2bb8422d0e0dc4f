using System;
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.API.Setores.V1.SetorEmpresa;

namespace Callebex.Shared.Model.API.Setores.V2.Salao;

/// <summary>
/// Takes bare enums, while SalaoResponse wraps the same fields in CallebexEnumSerializeDTO.
/// </summary>
public class SalaoRequest
{
    public Guid? Id { get; set; }
    public string Descricao { get; set; }
    public TipoStatusSalaoEnum Status { get; set; }
    public TipoBalcaoSalaoEnum Balcao { get; set; }
}
