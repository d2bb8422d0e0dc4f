/*
 * One payment entry inside PedidoRequest.Pagamentos, mixing identity, amounts, Cartao fields and a
 * free-form Transacoes list. Status, TpTransacao and TpSolicitado carry EnumValidator with their
 * own enum type, while TpMod and Situacao carry none.
 */
using System;
using System.Collections.Generic;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Pedidos.V1.Pedido.PedidoPagamento
{
    public class PedidoPagamentoRequest
    {
        public Guid? Id { get; set; }
        public Guid PagamentoId { get; set; }
        public string ReferenceId { get; set; }
        public string PagamentoDescricao { get; set; }
        public string PagamentoPessoa { get; set; }
        public PagEnum TpMod { get; set; }
        /// <summary>
        /// Elements are dynamic, so this contract fixes no shape for them; their structure depends
        /// on the serializer and on what the client sends.
        /// </summary>
        public List<dynamic> Transacoes { get; set; }
        public decimal ValorPago { get; set; }
        public bool PagamentoAReceber { get; set; }
        public decimal ValorTroco { get; set; }
        public string CAut { get; set; }
        public string Cnpj { get; set; }
        /// <summary>
        /// Concluido is bool?, giving three states: true, false, and null when not sent.
        /// </summary>
        public bool? Concluido { get; set; }
        public string Nsu { get; set; }
        public string Mensagem { get; set; }
        public string ViaConsumidor { get; set; }
        public string ViaEstabelecimento { get; set; }
        public string NroCartao { get; set; }
        public string NomeCartao { get; set; }
        public string Bandeira { get; set; }
        public string TefId { get; set; }
        public int? QtdeParcela { get; set; }
        public TipoPedidoPagamentoSituacaoEnum Situacao { get; set; }

        [EnumValidator(typeof(TipoStatusPagamentoEnum))]
        public TipoStatusPagamentoEnum Status { get; set; }
        [EnumValidator(typeof(TipoTransacaoEnum))]
        public TipoTransacaoEnum TpTransacao { get; set; }

        /// <summary>
        /// TpSolicitado is nullable, so an absent value stays null instead of becoming the enum's
        /// 0.
        /// </summary>
        [EnumValidator(typeof(TipoTransacaoSolicitadoEnum))]
        public TipoTransacaoSolicitadoEnum? TpSolicitado { get; set; }

    }
}
