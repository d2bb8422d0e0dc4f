/*
 * Changes how an invoice was settled: payment form, amount and date paid, and a fine-and-interest
 * amount that may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Licenciamento.Models.Models.Fatura
{
    public class AlterarLiquidacaoRequest
    {
        public Guid FormaPagamentoId { get; set; }

        public decimal ValorPago { get; set; }

        public DateTime DataPagamento { get; set; }

        public decimal? ValorMultaJuros { get; set; }
    }
}
