using System;
using System.Collections.Generic;
using Callebex.Shared.Base.Models;

namespace Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoPagamento
{
    /// <summary>
    /// One payment on an order. ValorPago and ValorTroco are non-nullable decimals, so omitted
    /// amounts read as 0.
    /// </summary>
    public class PedidoPagamentoRequest
    {
        /// <summary>
        /// Guid do Pagamento Presente no Banco de Dados
        /// </summary>
        public Guid? Id { get; set; }
        /// <summary>
        /// ID da forma de pagamento na integração la (Pode ser 0)
        /// </summary>
        public string ReferenceId { get; set; }
        /// <summary>
        /// Descrição da forma de pagamento
        /// </summary>
        public string PagamentoDescricao { get; set; }
        /// <summary>
        /// Valor Pago da forma de pagamento
        /// </summary>
        public decimal ValorPago { get; set; }
        /// <summary>
        /// Descrição de quem está pagando
        /// </summary>
        public string PagamentoPessoa { get; set; }
        /// <summary>
        /// Tipo da Forma de Pagamento
        /// </summary>
        public PagEnum TpMod { get; set; }
        /// <summary>
        /// Lista de Transações relacioadas a essa forma de pagamento
        /// </summary>
        public List<object> Transacoes { get; set; }
        
        /// <summary>
        /// Indica se essa forma de pagamento é a receber cliente
        /// (no Frente de Caixa usado como diferença e não situação)
        /// </summary>
        public bool PagamentoAReceber { get; set; }
        /// <summary>
        /// Valor de Troco dessa forma de pagamento
        /// </summary>
        public decimal ValorTroco { get; set; }
        /// <summary>
        /// Situação da Forma de Pagamento (No Frente Caixa chamado Estorno)
        /// </summary>
        public TipoPedidoPagamentoSituacaoEnum Situacao { get; set; }

    }

    /// <summary>
    /// The stored payment. Unlike the request, its Id is never null, and its enums are wrapped in
    /// CallebexEnumSerializeDTO.
    /// </summary>
    public class PedidoPagamentoResponse
    {
        /// <summary>
        /// Id do pagamento do pedido criado no banco de dados
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// ID da forma de pagamento na integração la (Pode ser 0)
        /// </summary>
        public string PagamentoId { get; set; }
        /// <summary>
        /// Descrição da forma de pagamento
        /// </summary>
        public string PagamentoDescricao { get; set; }
        /// <summary>
        /// Valor Pago da forma de pagamento
        /// </summary>
        public decimal ValorPago { get; set; }
        /// <summary>
        /// Descrição de quem está pagando
        /// </summary>
        public string PagamentoPessoa { get; set; }
        /// <summary>
        /// Tipo da Forma de Pagamento
        /// </summary>
        public CallebexEnumSerializeDTO<PagEnum> TpMod { get; set; }
        /// <summary>
        /// Lista de Transações relacioadas a essa forma de pagamento
        /// </summary>
        public List<object> Transacoes { get; set; }
        
        /// <summary>
        /// Indica se essa forma de pagamento é a receber cliente
        /// (no Frente de Caixa usado como diferença e não situação)
        /// </summary>
        public bool PagamentoAReceber { get; set; }
        /// <summary>
        /// Valor de Troco dessa forma de pagamento
        /// </summary>
        public decimal ValorTroco { get; set; }
        /// <summary>
        /// Situação da Forma de Pagamento (No Frente Caixa chamado Estorno)
        /// </summary>
        public CallebexEnumSerializeDTO<TipoPedidoPagamentoSituacaoEnum> Situacao { get; set; }
        
        /// <summary>
        /// Data de Criação do registro no banco de dados
        /// </summary>
        public DateTime SystemInsertDate { get; set; }
    }
}
