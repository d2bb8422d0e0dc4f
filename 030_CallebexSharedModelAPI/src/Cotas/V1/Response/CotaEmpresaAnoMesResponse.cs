/*
 * Has the same shape as CotaAnoMesResponse plus EmpresaId, so a row is tied to a company as well
 * as to a contract, code and AnoMes. Limite may be null.
 */
using System;

namespace Callebex.Shared.Model.API.Cotas.V1.Response
{
    public class CotaEmpresaAnoMesResponse
    {
        public Guid Id { get; set; }

        public Guid ContratoId { get; set; }

        public Guid EmpresaId { get; set; }

        public int AnoMes { get; set; }

        public int Codigo { get; set; }

        public decimal Quant { get; set; }

        public decimal? Limite { get; set; }

        public DateTime UltimaAtualizacao { get; set; }
    }
}
