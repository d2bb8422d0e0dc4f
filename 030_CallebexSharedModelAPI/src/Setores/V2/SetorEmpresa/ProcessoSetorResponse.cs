using System;
using System.Collections.Generic;
using Callebex.Shared.Model.API.Setores.V2.Salao;
using Callebex.Shared.Model.API.Setores.V2.Processo;
using Callebex.Shared.Model.API.Setores.V2.Setor;

namespace Callebex.Shared.Model.API.Setores.V2.SetorEmpresa;

public class ProcessoSetorResponse
{
    public Guid? Id { get; set; }
    public int MinutosDePreparo { get; set; }
    /// <summary>
    /// SetorDTO is the V2 one (Setores.V2.Setor), the shape with ExternalId, not
    /// the V1 one.
    /// </summary>
    public SetorDTO Setor { get; set; }
    public SalaoResponse Salao { get; set; }  // Opcional para Bar
    public List<ProcessoResponse> Processos { get; set; }
}
