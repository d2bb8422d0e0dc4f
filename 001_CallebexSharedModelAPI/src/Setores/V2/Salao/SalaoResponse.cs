/*
 * V2 hall response; Status and Balcao are wrapped in CallebexEnumSerializeDTO, unlike the bare
 * enums in SalaoRequest.
 */
using Callebex.Shared.Base.Models;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Setores.V2.Salao;

public class SalaoResponse
{
    public Guid? Id { get; set; }
    public string Descricao { get; set; }
    public CallebexEnumSerializeDTO<TipoStatusSalaoEnum> Status { get; set; }
    public CallebexEnumSerializeDTO<TipoBalcaoSalaoEnum> Balcao { get; set; }
}
