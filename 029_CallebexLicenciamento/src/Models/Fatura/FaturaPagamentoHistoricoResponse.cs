/*
 * One logged exchange with a payment API for an invoice: the URL called, the JSON sent and
 * returned, the status code as text, and the payment method used.
 */
using System;
using Callebex.Licenciamento.Models.FormaPagamento;

namespace Callebex.Licenciamento.Models.Fatura
{
    public class FaturaPagamentoHistoricoResponse
    {
        public Guid Id { get; set; }
        public Guid FaturaId { get; set; }
        public int NossoNumero { get; set; }

        public string UrlApi { get; set; }
        public string Json { get; set; }
        public string JsonEnvio { get; set; }
        public string JsonRetorno { get; set; }
        public string StatusCode { get; set; }
        public DateTime Data { get; set; }

        public virtual FormaPagamentoDTO FormaPagamento { get; set; }
    }

}
