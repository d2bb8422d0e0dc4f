/*
 * Carries the editable fields of an existing commission payment; unlike the post request, it has
 * no payee and no invoice id list.
 */
using System;

namespace Callebex.Licenciamento.Models.ComissaoPagamento
{
    public class ComissaoPagamentoPutRequest
    {
        public Guid Id { get; set; }
        public decimal ValorTotal { get; set; }
        public string Observacao { get; set; }
        public DateTime DataPagamento { get; set; }
        public bool ContabilizaRelatorios { get; set; }
        public ComissaoPagamentoPutRequest()
        {
            
        }
    }
}
