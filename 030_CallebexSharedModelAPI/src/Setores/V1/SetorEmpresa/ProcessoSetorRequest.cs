/*
 * Links a sector, and optionally a salon, to a preparation time in minutes and a list of
 * ProcessoRequest steps taken from the Pedidos.V1.Processo namespace.
 */
using System;
using System.Collections.Generic;
using Callebex.Shared.Model.API.Pedidos.V1.Processo;

namespace Callebex.Shared.Model.API.Setores.V1.SetorEmpresa;

public class ProcessoSetorRequest
{
    public int MinutosDePreparo { get; set; }   
    public Guid SetorId { get; set; }
    public Guid? SalaoId { get; set; }  // Opcional para Bar
    public List<ProcessoRequest> Processos { get; set; }
}
