/*
 * Returned form of one payment. TpMod and Situacao are wrapped in CallebexEnumSerializeDTO, but
 * Status, TpTransacao and TpSolicitado stay raw enums, so clients receive two different enum
 * shapes in the same object.
 */
using System;
using System.Collections.Generic;
using Callebex.Shared.Base.Models;

namespace Callebex.Shared.Model.API.Pedidos.V1.Pedido.PedidoPagamento
{
    public class PedidoPagamentoResponse
    {
        /// <summary>
        /// Id is a non-nullable Guid here, unlike the request's Guid?. The request's ReferenceId
        /// has no counterpart on this type.
        /// </summary>
        public Guid Id { get; set; }

        public Guid PagamentoId { get; set; }

        public string PagamentoDescricao { get; set; }

        public string PagamentoPessoa { get; set; }

        public CallebexEnumSerializeDTO<PagEnum> TpMod { get; set; }
        public List<dynamic> Transacoes { get; set; }
        public bool PagamentoAReceber { get; set; }
        public decimal ValorPago { get; set; }
        public decimal ValorTroco { get; set; }
        public CallebexEnumSerializeDTO<TipoPedidoPagamentoSituacaoEnum> Situacao { get; set; }
        /// <summary>
        /// SystemInsertDate is non-nullable, so an unset value shows as DateTime.MinValue.
        /// </summary>
        public DateTime SystemInsertDate { get; set; }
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
        public TipoStatusPagamentoEnum Status { get; set; }
        public TipoTransacaoEnum TpTransacao { get; set; }
        public TipoTransacaoSolicitadoEnum? TpSolicitado { get; set; }

    }

}
