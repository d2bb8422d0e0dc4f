/*
 * Holds what a client sends for an order: operator, table, hall and tab ids, the type and statuses
 * as bare enum values, scheduling dates, store document, customer, delivery address, payments and
 * integration data. Validation attributes mark TipoPedido as Required and DocumentoLoja with
 * CpfCnpj, so those checks apply when the model is validated.
 */
using System.ComponentModel.DataAnnotations;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoEndereco;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoPagamento;
using Callebex.Shared.Model.API.Setores.Pedidos.V2.Pedido.PedidoProduto;
using Callebex.Shared.Model.API.Setores.Pedidos.V2.Pedido.Request;
using Callebex.Tools.Core.Attributes;
using Callebex.Shared.Model.API.Pedidos.V2.ProdutoDadosSetor;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoCliente;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.DadosIntegracao;

namespace Callebex.Shared.Model.API.Pedidos.V2.PedidoLocal;

public class PedidoDadosRequest
{
    public Guid? Id { get; set; }

    public DateTime TimeStemp { get; set; }

    public DateTime? DataCriacao { get; set; }

    public DateTime? DataAgendamentoFinal { get; set; }

    public DateTime? DataAgendamentoInicial { get; set; }

    public Guid? OperadorId { get; set; }

    public Guid? MesaId { get; set; }

    public Guid? SalaoId { get; set; }

    public Guid? ComandaId { get; set; }

    [Required]
    public TipoPedidoEnum TipoPedido { get; set; }

    public TipoStatusPedidoEnum StatusPedido { get; set; }

    public TipoSituacaoPedidoEnum StatusAutomacao { get; set; }

    public string CodigoPedido { get; set; }

    public string? Identificador { get; set; }

    public string CodigoReferencia { get; set; }

    public string PosicaoMesa { get; set; }

    [CpfCnpj]
    public string DocumentoLoja { get; set; }
    public int? QuantidadePessoas { get; set; }
    public string InformacaoAdicional { get; set; }
    public bool AplicarDescontoEcommerce { get; set; }
    /// <summary>
    /// EntregadorId is a non-nullable Guid, so a request that omits it arrives with Guid.Empty.
    /// </summary>
    public Guid EntregadorId { get; set; }
    public string EntregadorNome { get; set; }
    public PedidoClienteDTO Cliente { get; set; }
    public PedidoEnderecoDTO EnderecoEntrega { get; set; }
    /// <summary>
    /// Pagamentos has no initializer, so it is null whenever the payload omits it, and code reading
    /// it must allow for that.
    /// </summary>
    public List<PedidoPagamentoRequest> Pagamentos { get; set; }
    public PedidoDadosIntegracaoDTO DadosIntegracao { get; set; }

}
