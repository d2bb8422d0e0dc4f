/*
 * Same shape as the V1 request, but Processos uses the V2 ProcessoRequest, which carries equipment
 * Guids, a production order and a status.
 */
using System;
using System.Collections.Generic;
using Callebex.Shared.Model.API.Setores.V2.Processo;

namespace Callebex.Shared.Model.API.Setores.V2.SetorEmpresa;

public class ProcessoSetorRequest
{
    public int MinutosDePreparo { get; set; }   
    public Guid SetorId { get; set; }
    public Guid? SalaoId { get; set; }  // Opcional para Bar
    public List<ProcessoRequest> Processos { get; set; }
}
