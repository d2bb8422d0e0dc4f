/*
 * V2 response for a sector-hall link, with preparation minutes and processes. It nests full V2
 * SetorDTO and SalaoResponse objects where the request carries only ids.
 */
using Callebex.Shared.Model.API.Setores.V2.Processo;
using Callebex.Shared.Model.API.Setores.V2.Salao;
using Callebex.Shared.Model.API.Setores.V2.Setor;

namespace Callebex.Shared.Model.API.Setores.V2.SetorEmpresa;

public class ProcessoSetorResponse
{
    public Guid? Id { get; set; }

    public int MinutosDePreparo { get; set; }

    public SetorDTO Setor { get; set; }

    public SalaoResponse Salao { get; set; }

    public List<ProcessoResponse> Processos { get; set; }
}
