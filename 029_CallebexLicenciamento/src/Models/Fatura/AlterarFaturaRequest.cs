/*
 * Fields that an edit of an existing invoice can set; NossoNumero and ValorCusto are nullable, so
 * a request may leave them empty.
 */
using System;

namespace Callebex.Licenciamento.Models.Fatura
{
    public class AlterarFaturaRequest
    {
        public Guid Id { get; set; }
        public int? NossoNumero { get; set; }
        public DateTime DataVencimento { get; set; }
        public Guid FormaPagamentoId { get; set; }
        public decimal? ValorCusto { get; set; }
        public decimal Encargo { get; set; }
        public decimal MultaJuros { get; set; }
        public decimal Valor { get; set; }
    }
}
