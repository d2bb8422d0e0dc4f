/*
 * Request to settle an invoice with the amount paid, the payment method and when it was paid.
 */
using System;

namespace Callebex.Licenciamento.Models.Fatura
{
    public class FaturaLiquidarRequest
    {
        public Guid Id { get; set; }
        public Guid FormaPagamentoId { get; set; }
        public decimal Valor { get; set; }
        public DateTime DataHora { get; set; }
    }
}
