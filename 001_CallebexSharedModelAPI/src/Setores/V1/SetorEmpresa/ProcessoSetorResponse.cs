/*
 * V1 response for a sector-hall link, with preparation minutes and processes. It nests full V1
 * SetorDTO and SalaoResponse objects rather than the bare ids the request takes.
 */
using Callebex.Shared.Model.API.Pedidos.V1.Processo;
using Callebex.Shared.Model.API.Setores.V1.Salao;
using Callebex.Shared.Model.API.Setores.V1.Setor;

namespace Callebex.Shared.Model.API.Setores.V1.SetorEmpresa;

public class ProcessoSetorResponse
{
    public Guid? Id { get; set; }

    public int MinutosDePreparo { get; set; }

    public SetorDTO Setor { get; set; }

    public SalaoResponse Salao { get; set; }

    public List<ProcessoResponse> Processos { get; set; }
}
