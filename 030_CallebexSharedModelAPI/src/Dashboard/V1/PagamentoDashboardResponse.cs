/*
 * Holds one payment dashboard row for a company and contract, split by ModPagamento and
 * TpTransacao, with a decimal VVenda and a status. Data stays a string and Hora an integer.
 */
using System;

namespace Callebex.Shared.Model.API.Dashboard.V1
{
    public class PagamentoDashboardResponse
    {
        public Guid ContratoId { get; set; }

        public Guid EmpresaId { get; set; }

        public string Empresa { get; set; }

        public string Documento { get; set; }

        public string Data { get; set; }

        public int Hora { get; set; }

        public ModEnum ModPagamento { get; set; }

        public TipoTransacaoEnum TpTransacao { get; set; }

        public decimal VVenda { get; set; }

        public TipoStatusMovEnum Status { get; set; }
    }
}
