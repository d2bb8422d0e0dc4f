/*
 * Order as sent by a client. It holds header fields, customer, delivery address, product items,
 * payments, integration data and an optional list of medical prescriptions. Enums here are plain
 * values, unlike the CallebexEnumSerializeDTO wrappers in PedidoResponse. The order level carries
 * no totals; each item in Produtos carries its own values.
 */
using System.ComponentModel.DataAnnotations;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.DadosIntegracao;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoCliente;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoEndereco;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoPagamento;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoProduto;
using Callebex.Shared.Model.API.ReceitasMedicas.V1;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoLocal
{
    public class PedidoRequest
    {
        public Guid? Id { get; set; }

        public DateTime? DataCriacao { get; set; }

        public DateTime? DataAgendamentoFinal { get; set; }

        public DateTime? DataAgendamentoInicial { get; set; }

        public Guid? OperadorId { get; set; }
        public Guid? MesaId { get; set; }
        public Guid? SalaoId { get; set; }
        public Guid? ComandaId { get; set; }

        /// <summary>
        /// TipoPedido and StatusPedido are non-nullable enums, so an omitted value becomes the
        /// enum's zero member rather than null.
        /// </summary>
        public TipoPedidoEnum TipoPedido { get; set; }

        public TipoStatusPedidoEnum StatusPedido { get; set; }
        public TipoSituacaoPedidoEnum StatusAutomacao { get; set; }
        public string CodigoPedido { get; set; }
        public string Identificador { get; set; }
        public string CodigoReferencia { get; set; }
        public string PosicaoMesa { get; set; }

        /// <summary>
        /// DocumentoLoja is the only property in this class with a validation attribute.
        /// </summary>
        [CpfCnpj]
        public string DocumentoLoja { get; set; }
        public int? QuantidadePessoas { get; set; }
        public string InformacaoAdicional { get; set; }
        public bool AplicarDescontoEcommerce { get; set; }
        /// <summary>
        /// EntregadorId is a non-nullable Guid, so a request without a delivery person sends
        /// Guid.Empty.
        /// </summary>
        public Guid EntregadorId { get; set; }
        public string EntregadorNome { get; set; }

        public PedidoClienteDTO Cliente { get; set; }
        public PedidoEnderecoDTO EnderecoEntrega { get; set; }
        public List<PedidoProdutoRequest> Produtos { get; set; }
        public List<PedidoPagamentoRequest> Pagamentos { get; set; }
        public PedidoDadosIntegracaoDTO DadosIntegracao { get; set; }
        /// <summary>
        /// ReceitasMedicas is declared nullable, so the client may leave it out.
        /// </summary>
        public List<ReceitaMedicaDto>? ReceitasMedicas { get; set; }
    }
}
