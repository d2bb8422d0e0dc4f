/*
 * Full Pedido submission: the header fields, plus the nested Cliente, EnderecoEntrega and
 * DadosIntegracao blocks, plus the Produtos and Pagamentos lists, whose items are their own
 * request types. Enums arrive here as raw values, while PedidoResponse returns them wrapped.
 */
using System;
using System.Collections.Generic;
using Callebex.Shared.Model.API.Pedidos.V1.Pedido.PedidoPagamento;
using Callebex.Shared.Model.API.Pedidos.V1.Pedido.PedidoProduto;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Pedidos.V1.Pedido.PedidoLocal
{
    public class PedidoRequest
    {
        /// <summary>
        /// Id, DataCriacao, the Agendamento dates, MesaId, SalaoId and ComandaId are nullable, so a
        /// client can leave them out. TipoPedido, StatusPedido and StatusAutomacao are not nullable
        /// and fall back to 0.
        /// </summary>
        public Guid? Id { get; set; }
        public DateTime? DataCriacao { get; set; }
        public DateTime? DataAgendamentoFinal { get; set; }
        public DateTime? DataAgendamentoInicial { get; set; }
        public Guid? MesaId { get; set; }
        public Guid? SalaoId { get; set; }
        public Guid? ComandaId { get; set; }

        public TipoPedidoEnum TipoPedido { get; set; }
        public TipoStatusPedidoEnum StatusPedido { get; set; }
        public TipoSituacaoPedidoEnum StatusAutomacao { get; set; }
        public string CodigoPedido { get; set; }
        public string Identificador { get; set; }
        public string CodigoReferencia { get; set; }

        public string PosicaoMesa { get; set; }
        [CpfCnpj]
        public string DocumentoLoja { get; set; }
        public int? QuantidadePessoas { get; set; }
        public string InformacaoAdicional { get; set; }
        public bool AplicarDescontoEcommerce { get; set; }
        public Callebex.Shared.Model.API.Pedidos.V1.Pedido.PedidoCliente.PedidoClienteDTO Cliente { get; set; }
        public Callebex.Shared.Model.API.Pedidos.V1.Pedido.PedidoEndereco.PedidoEnderecoDTO EnderecoEntrega { get; set; }
        /// <summary>
        /// Produtos and Pagamentos stay null, not empty, when the JSON omits them, so readers must
        /// check for null before iterating.
        /// </summary>
        public List<PedidoProdutoRequest> Produtos { get; set; }
        public List<PedidoPagamentoRequest> Pagamentos { get; set; }
        public Callebex.Shared.Model.API.Pedidos.V1.Pedido.DadosIntegracao.PedidoDadosIntegracaoDTO DadosIntegracao { get; set; }

    }

}
