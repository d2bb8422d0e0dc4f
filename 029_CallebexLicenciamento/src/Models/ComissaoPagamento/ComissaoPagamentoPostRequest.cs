/*
 * Carries the input for creating a commission payment: its total, note, payee, payment date and
 * reporting flag, and the ids of the commission invoices it covers.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Licenciamento.Models.ComissaoPagamento
{
    public class ComissaoPagamentoPostRequest
    {
        public Guid Id { get; set; }
        public decimal ValorTotal { get; set; }
        public string Observacao { get; set; }
        public Guid ComissionadoId { get; set; }
        public DateTime DataPagamento { get; set; }
        public bool ContabilizaRelatorios { get; set; }
        /// <summary>
        /// This list holds only ids, while the response nests full FaturaComissaoResponse objects.
        /// </summary>
        public List<Guid> FaturasComissoes { get; set; }
        public ComissaoPagamentoPostRequest()
        {
            
        }
    }
}
