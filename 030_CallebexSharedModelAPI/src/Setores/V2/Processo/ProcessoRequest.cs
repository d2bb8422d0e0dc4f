/*
 * Defines one process step with an optional Id, a description, its equipment Guids, an integer
 * production order and a bare status enum.
 */
using System;
using System.Collections.Generic;
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.API.Setores.V1.SetorEmpresa;

namespace Callebex.Shared.Model.API.Setores.V2.Processo;

public class ProcessoRequest
{
        
    public Guid? Id { get; set; }
    
    public string Descricao { get; set; }
    /// <summary>
    /// Elements are Guid?, so single entries in the list may be null.
    /// </summary>
    public List<Guid?> EquipamentosId { get; set; }
    public int ProcessoProducao { get; set; }
    public TipoStatusProcessoEnum Status { get; set; }
}
