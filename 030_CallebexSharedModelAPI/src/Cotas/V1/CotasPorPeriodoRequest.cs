/*
 * Extends PaginacaoRequest. Codigo is bound from the route, while EmpresaId, DInicial and DFinal
 * are nullable and may be omitted.
 */
using Microsoft.AspNetCore.Mvc;
using System;
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.Cotas.V1
{
    public class CotasPorPeriodoRequest : PaginacaoRequest
    {
        [FromRoute]
        public int Codigo { get; set; }

        public Guid? EmpresaId { get; set; }
        public DateTime? DInicial { get; set; }
        public DateTime? DFinal { get; set; }
    }
}
