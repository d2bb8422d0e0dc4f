/*
 * Person to payment method link as returned, with the full FormaPagamentoDTO, Credenciais string
 * included, in place of its Id.
 */
using System;
using Callebex.Licenciamento.Models.FormaPagamento;

namespace Callebex.Licenciamento.Models.PessoaFormaPagamento
{
    public class PessoaFormaPagamentoResponse
    {
        public Guid Id { get; set; }
        public Guid PessoaId { get; set; }
        public FormaPagamentoDTO FormaPagamento { get; set; }
        public bool Padrao { get; set; }
    }
}
