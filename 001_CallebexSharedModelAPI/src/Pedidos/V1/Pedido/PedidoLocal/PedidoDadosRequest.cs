/*
 * Pedido data sent without items or payments. Compared with PedidoRequest, it adds TimeStemp and
 * drops the Produtos and Pagamentos lists, while reusing the same Cliente, EnderecoEntrega and
 * DadosIntegracao blocks.
 */
using System;
using Newtonsoft.Json;
using Callebex.Shared.Base.Models;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Pedidos.V1.Pedido.PedidoLocal
{
    public class PedidoDadosRequest
    {
        public Guid? Id { get; set; }
        /// <summary>
        /// TimeStemp is a non-nullable DateTime, so a body that omits it deserializes to
        /// DateTime.MinValue (0001-01-01) instead of null. The other dates are nullable.
        /// </summary>
        public DateTime TimeStemp { get; set; }
        public DateTime? DataCriacao { get; set; }
        public DateTime? DataAgendamentoFinal { get; set; }
        public DateTime? DataAgendamentoInicial { get; set; }
        public Guid? MesaId { get; set; }
        public Guid? SalaoId { get; set; }
        public Guid? ComandaId { get; set; }

        /// <summary>
        /// These three enums are not nullable, so when absent each one holds the underlying value
        /// 0.
        /// </summary>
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
        public Callebex.Shared.Model.API.Pedidos.V1.Pedido.DadosIntegracao.PedidoDadosIntegracaoDTO DadosIntegracao { get; set; }
    }
}
