/*
 * Is the smallest quota shape: a contract and a code with Quant, an optional Limite and the last
 * update time.
 */
using System;

namespace Callebex.Shared.Model.API.Cotas.V1.Response
{
    public class CotaResponse
    {
        public Guid Id { get; set; }

        public Guid ContratoId { get; set; }

        public int Codigo { get; set; }

        public decimal Quant { get; set; }

        public decimal? Limite { get; set; }

        public DateTime UltimaAtualizacao { get; set; }
    }
}
