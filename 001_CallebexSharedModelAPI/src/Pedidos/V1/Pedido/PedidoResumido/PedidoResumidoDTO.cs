/*
 * Compact view of a Pedido. It keeps the identifying fields, wrapped enums, dates,
 * DadosIntegracao, Operador and totals, but drops Cliente, EnderecoEntrega, Produtos and
 * Pagamentos. It adds ValorTotalUnitarioItens, which neither PedidoResponse nor
 * PedidoDadosResponse has, and carries SystemUpdateDate without SystemInsertDate.
 */
using System;
using Callebex.Shared.Base.Models;

namespace Callebex.Shared.Model.API.Pedidos.V1.Pedido.PedidoResumido
{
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
        /// <summary>
        /// DataCriacao and the Agendamento dates are nullable, while SystemUpdateDate is not and
        /// reads DateTime.MinValue when unset.
        /// </summary>
        public DateTime? DataCriacao { get; set; }
        public DateTime SystemUpdateDate { get; set; }
        public DateTime? DataAgendamentoInicial { get; set; }
        public DateTime? DataAgendamentoFinal { get; set; }
        public string CodigoPedido { get; set; }
        public string Identificador { get; set; }
        public string CodigoReferencia { get; set; }
        public string DocumentoLoja { get; set; }
        public int? QuantidadePessoas { get; set; }
        public Callebex.Shared.Model.API.Pedidos.V1.Pedido.DadosIntegracao.PedidoDadosIntegracaoDTO DadosIntegracao { get; set; }
        /// <summary>
        /// OperadorId is a non-nullable Guid, so a missing Operador shows as Guid.Empty.
        /// </summary>
        public Guid OperadorId { get; set; }
        public string Operador { get; set; }
        /// <summary>
        /// All of the totals are non-nullable decimals that default to 0.
        /// </summary>
        public decimal ValorTotalFrete { get; set; }
        public decimal ValorTotalPedido { get; set; }
        public decimal ValorTotalServico { get; set; }
        public decimal ValorTotalDesconto { get; set; }
        public decimal ValorTotalAcrescimo { get; set; }
        public decimal ValorTotalUnitarioItens { get; set; }
    }
}
