/*
 * Full order as returned to clients, including its product items, payments and prescriptions.
 * Compared with PedidoRequest it adds the insert and update stamps, the Operador name, the Salao,
 * MesaCodigo and CodigoComanda texts, and the order-level totals. Its enum fields are wrapped in
 * CallebexEnumSerializeDTO. PedidoPaginacaoResponse pages it, and PedidoDadosProcessadoResponse
 * nests it.
 */
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.DadosIntegracao;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoCliente;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoEndereco;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoPagamento;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoProduto;
using Callebex.Shared.Model.API.ReceitasMedicas.V1;

namespace Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoLocal
{
    public class PedidoResponse
    {
        public Guid? Id { get; set; }
        public DateTime? DataCriacao { get; set; }
        /// <summary>
        /// SystemUpdateDate and SystemInsertDate are non-nullable, so an unset value reads as
        /// DateTime.MinValue.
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
        /// OperadorId is non-nullable here, unlike PedidoRequest and PedidoDadosResponse, so a
        /// missing operator shows as Guid.Empty.
        /// </summary>
        public Guid OperadorId { get; set; }
        public string Operador { get; set; }
        public Guid EntregadorId { get; set; }
        public string EntregadorNome { get; set; }

        public decimal TaxaDeServico { get; set; }
        public decimal ValorTotalFrete { get; set; }
        public decimal ValorTotalPedido { get; set; }
        public decimal ValorTotalServico { get; set; }
        public decimal ValorTotalDesconto { get; set; }
        public decimal ValorTotalAcrescimo { get; set; }
        /// <summary>
        /// The order-level embedded surcharge is named Acrescimo, while PedidoProdutoResponse uses
        /// Adicional for its item-level counterpart, so a mapping between them has to pair the two
        /// names.
        /// </summary>
        public decimal ValorTotalDescontoEmbutido { get; set; }
        public decimal ValorTotalAcrescimoEmbutido { get; set; }

        public PedidoClienteDTO Cliente { get; set; }
        public List<PedidoProdutoResponse> Produtos { get; set; }
        public PedidoEnderecoDTO EnderecoEntrega { get; set; }
        public PedidoDadosIntegracaoDTO DadosIntegracao { get; set; }
        public List<PedidoPagamentoResponse> Pagamentos { get; set; }

        /// <summary>
        /// ReceitasMedicas is nullable and may be absent from the response.
        /// </summary>
        public List<ReceitaMedicaDto>? ReceitasMedicas { get; set; }
    }
}
