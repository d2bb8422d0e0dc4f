/*
 * One payment in an order request. It holds the payment method, amount paid and change, card and
 * transaction details as strings, and three enums checked by EnumValidator. Transacoes is a list
 * of untyped objects, so its entries keep whatever shape the JSON gives them.
 */
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoPagamento
{
    public class PedidoPagamentoRequest
    {
        public Guid? Id { get; set; }
        public Guid PagamentoId { get; set; }
        public string ReferenceId { get; set; }
        public string PagamentoDescricao { get; set; }
        /// <summary>
        /// ValorPago and ValorTroco carry no Range attribute, unlike the monetary values on
        /// PedidoProdutoRequest.
        /// </summary>
        public decimal ValorPago { get; set; }
        public string PagamentoPessoa { get; set; }
        /// <summary>
        /// TpMod and Situacao carry no EnumValidator; only Status, TpTransacao and TpSolicitado
        /// below are checked that way.
        /// </summary>
        public PagEnum TpMod { get; set; }
        public List<object> Transacoes { get; set; }
        public bool PagamentoAReceber { get; set; }
        public decimal ValorTroco { get; set; }
        public TipoPedidoPagamentoSituacaoEnum Situacao { get; set; }
        public string CAut { get; set; }
        public string Cnpj { get; set; }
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

        [EnumValidator(typeof(TipoStatusPagamentoEnum))]
        public TipoStatusPagamentoEnum Status { get; set; }

        [EnumValidator(typeof(TipoTransacaoEnum))]
        public TipoTransacaoEnum TpTransacao { get; set; }

        /// <summary>
        /// TpSolicitado is nullable, so it may be omitted while still being checked by
        /// EnumValidator when present.
        /// </summary>
        [EnumValidator(typeof(TipoTransacaoSolicitadoEnum))]
        public TipoTransacaoSolicitadoEnum? TpSolicitado { get; set; }
    }
}
