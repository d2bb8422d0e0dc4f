/*
 * Returns a process step with full EquipamentoDTO objects where the request had equipment Guids,
 * and with its status wrapped in CallebexEnumSerializeDTO.
 */
using System;
using System.Collections.Generic;
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.API.Equipamento;
using Callebex.Shared.Model.API.Setores.V1.SetorEmpresa;

namespace Callebex.Shared.Model.API.Setores.V2.Processo;

public class ProcessoResponse
{
        
    public Guid? Id { get; set; }
    
    public string Descricao { get; set; }
    public List<EquipamentoDTO> Equipamentos { get; set; }
    public int ProcessoProducao { get; set; }
    public CallebexEnumSerializeDTO<TipoStatusProcessoEnum> Status { get; set; }
}
