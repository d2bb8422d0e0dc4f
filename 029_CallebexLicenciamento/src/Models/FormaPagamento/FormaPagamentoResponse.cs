/*
 * Payment method shapes for responses. The full one adds a credentialing flag and date. The
 * invoice-facing one makes Id, Instituicao and TipoComunicacao nullable, so FaturaResponse can
 * show a payment method with those unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.FormaPagamento
{
    public class FormaPagamentoResponse : FormaPagamentoDTO
    {
        public CredenciamentoResponse Credenciamento { get; set; }
    }

    public class FormaPagamentoFaturaResponse
    {
        public Guid? Id { get; set; }

        [MaxLength(100)]
        public string Nome { get; set; }
        public BancosEnum? Instituicao { get; set; }
        public TipoComunicacaoEnum? TipoComunicacao { get; set; }
        public string Credenciais { get; set; }
    }

    public class CredenciamentoResponse
    {
        public bool Credenciado { get; set; }
        public DateTime? DataCredenciamento { get; set; }
    }
}
