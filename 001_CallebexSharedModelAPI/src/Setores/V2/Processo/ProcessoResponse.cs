/*
 * Response for one process, returning full EquipamentoDTO objects where the request has ids, and
 * the status wrapped in CallebexEnumSerializeDTO.
 */
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.API.Equipamento;

namespace Callebex.Shared.Model.API.Setores.V2.Processo;

public class ProcessoResponse
{
    public Guid? Id { get; set; }

    public string Descricao { get; set; }

    public List<EquipamentoDTO> Equipamentos { get; set; }

    public int ProcessoProducao { get; set; }

    public CallebexEnumSerializeDTO<TipoStatusProcessoEnum> Status { get; set; }
}
