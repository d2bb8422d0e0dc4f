/*
 * Shapes order data as plain settable properties with no logic of its own. Compared with
 * PedidoDadosResponse, it keeps the ids, status enums, dates and totals, drops client, payments,
 * table position and notes, and adds the operator and a total of item unit values.
 */
using System;
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.DadosIntegracao;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoEndereco;
namespace Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoResumido
{
    /// <summary>
    /// A flat summary of an order for listings. Its enum fields are wrapped in
    /// CallebexEnumSerializeDTO, unlike the raw enums in the request types.
    /// </summary>
    public class PedidoResumidoDTO
    {
        public Guid? Id { get; set; }
        public Guid? MesaId { get; set; }
        public string MesaCodigo { get; set; }
        public Guid? SalaoId { get; set; }
        public string Salao { get; set; }
        public Guid? ComandaId { get; set; }
        public string CodigoComanda { get; set; }
        public CallebexEnumSerializeDTO<TipoPedidoEnum> TipoPedido { get; set; }
        public CallebexEnumSerializeDTO<TipoStatusPedidoEnum> StatusPedido { get; set; }
        public CallebexEnumSerializeDTO<TipoSituacaoPedidoEnum> StatusAutomacao { get; set; }
        public DateTime? DataCriacao { get; set; }
        /// <summary>
        /// Unlike DataCriacao, this is not nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime SystemUpdateDate { get; set; }
        public DateTime? DataAgendamentoInicial { get; set; }
        public DateTime? DataAgendamentoFinal { get; set; }
        public string CodigoPedido { get; set; }
        public string Identificador { get; set; }
        public string CodigoReferencia { get; set; }
        public string DocumentoLoja { get; set; }
        public int? QuantidadePessoas { get; set; }
        /// <summary>
        /// Uses the same nested types as the full order, so a summary may carry them or leave them
        /// null.
        /// </summary>
        public PedidoDadosIntegracaoDTO DadosIntegracao { get; set; }
        public PedidoEnderecoDTO EnderecoEntrega { get; set; }
        /// <summary>
        /// This is a plain Guid, so a missing operator shows as Guid.Empty rather than null.
        /// </summary>
        public Guid OperadorId { get; set; }
        public string Operador { get; set; }
        public decimal ValorTotalFrete { get; set; }
        public decimal ValorTotalPedido { get; set; }
        public decimal ValorTotalServico { get; set; }
        public decimal ValorTotalDesconto { get; set; }
        public decimal ValorTotalAcrescimo { get; set; }
        /// <summary>
        /// No field with this name appears in the other order types here.
        /// </summary>
        public decimal ValorTotalUnitarioItens { get; set; }
    }
}
