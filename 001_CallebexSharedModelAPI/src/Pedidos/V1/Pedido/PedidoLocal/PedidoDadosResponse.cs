/*
 * Output form of PedidoDadosRequest. The same fields come back with each enum wrapped in
 * CallebexEnumSerializeDTO, plus System insert and update dates, labels beside the Mesa, Salao and
 * Comanda ids, and decimal totals. DocumentoLoja here carries no CpfCnpj attribute, and unlike
 * PedidoResponse there are no product or payment lists.
 */
using System;
using Newtonsoft.Json;
using Callebex.Shared.Base.Models;

namespace Callebex.Shared.Model.API.Pedidos.V1.Pedido.PedidoLocal
{
    public class PedidoDadosResponse
    {
        public Guid? Id { get; set; }
        public DateTime TimeStemp { get; set; }
        public DateTime? DataCriacao { get; set; }
        /// <summary>
        /// SystemUpdateDate and SystemInsertDate are non-nullable, so an unset value appears as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime SystemUpdateDate { get; set; }
        public DateTime SystemInsertDate { get; set; }
        public DateTime? DataAgendamentoFinal { get; set; }
        public DateTime? DataAgendamentoInicial { get; set; }
        public Guid? MesaId { get; set; }
        public string MesaCodigo { get; set; }
        public Guid? SalaoId { get; set; }
        public string Salao { get; set; }
        public Guid? ComandaId { get; set; }
        public string CodigoComanda { get; set; }
        public CallebexEnumSerializeDTO<TipoPedidoEnum> TipoPedido { get; set; }
        public CallebexEnumSerializeDTO<TipoStatusPedidoEnum> StatusPedido { get; set; }
        public CallebexEnumSerializeDTO<TipoSituacaoPedidoEnum> StatusAutomacao { get; set; }
        public string CodigoPedido { get; set; }
        public string Identificador { get; set; }
        public string CodigoReferencia { get; set; }

        public string PosicaoMesa { get; set; }
        public string DocumentoLoja { get; set; }
        public int? QuantidadePessoas { get; set; }
        public string InformacaoAdicional { get; set; }
        public bool AplicarDescontoEcommerce { get; set; }
        /// <summary>
        /// TaxaDeServico and the ValorTotal fields are non-nullable decimals, so an unset amount
        /// reads as 0 and can't be told apart from a real zero.
        /// </summary>
        public decimal TaxaDeServico { get; set; }
        public decimal ValorTotalFrete { get; set; }
        public decimal ValorTotalPedido { get; set; }
        public decimal ValorTotalServico { get; set; }
        public decimal ValorTotalDesconto { get; set; }
        public decimal ValorTotalAcrescimo { get; set; }
        public Callebex.Shared.Model.API.Pedidos.V1.Pedido.PedidoCliente.PedidoClienteDTO Cliente { get; set; }
        public Callebex.Shared.Model.API.Pedidos.V1.Pedido.PedidoEndereco.PedidoEnderecoDTO EnderecoEntrega { get; set; }
        public Callebex.Shared.Model.API.Pedidos.V1.Pedido.DadosIntegracao.PedidoDadosIntegracaoDTO DadosIntegracao { get; set; }

    }
}
