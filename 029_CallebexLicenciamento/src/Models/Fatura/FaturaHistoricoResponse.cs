/*
 * One dated history entry of an invoice, with a description and an amount.
 */
using System;

namespace Callebex.Licenciamento.Models.Fatura
{
    public class FaturaHistoricoResponse
    {
        public Guid Id { get; set; }
        public DateTime Data { get; set; }
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
    }
}
