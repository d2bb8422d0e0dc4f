/*
 * Payment method with its bank and communication type; MaxLength limits Nome to 100 characters,
 * and Credenciais holds the credentials as one string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.FormaPagamento
{
    public class FormaPagamentoDTO
    {
        public Guid Id { get; set; }

        [MaxLength(100)]
        public string Nome { get; set; }
        public BancosEnum Instituicao { get; set; }
        public TipoComunicacaoEnum TipoComunicacao { get; set; }
        public string Credenciais { get; set; }
    }
}
