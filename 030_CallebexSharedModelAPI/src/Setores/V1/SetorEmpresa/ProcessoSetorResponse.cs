/*
 * Returns a sector-process setup with nested objects where the request had Guids. These are the V1
 * SetorDTO, a SalaoResponse whose enums are wrapped, and ProcessoResponse steps from the
 * Pedidos.V1.Processo namespace.
 */
using System;
using System.Collections.Generic;
using Callebex.Shared.Model.API.Pedidos.V1.Processo;
using Callebex.Shared.Model.API.Setores.V1.Salao;
using Callebex.Shared.Model.API.Setores.V1.Setor;

namespace Callebex.Shared.Model.API.Setores.V1.SetorEmpresa;

public class ProcessoSetorResponse
{
    public Guid? Id { get; set; }
    public int MinutosDePreparo { get; set; }
    public SetorDTO Setor { get; set; }
    public SalaoResponse Salao { get; set; }  // Opcional para Bar
    public List<ProcessoResponse> Processos { get; set; }
}
