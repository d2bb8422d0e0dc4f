/*
 * Links a person to a payment method; Padrao marks that method as the person's default.
 */
using System;

namespace Callebex.Licenciamento.Models.PessoaFormaPagamento
{
    public class PessoaFormaPagamentoRequest
    {
        public Guid Id { get; set; }
        public Guid PessoaId { get; set; }
        public Guid FormaPagamentoId { get; set; }
        public bool Padrao { get; set; }
    }
}
