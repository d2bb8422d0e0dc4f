/*
 * Carries a compact read view of one order: references to its table, hall, tab and operator, its
 * type, status and automation state, scheduling dates, store document, delivery address,
 * integration data and money totals. The enum fields travel wrapped in CallebexEnumSerializeDTO
 * rather than as bare enum values. PedidoResumidoPaginacaoResponse fills PaginacaoResult with
 * these items, so a list of orders is sent as one page.
 */
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.DadosIntegracao;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoEndereco;

namespace Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoResumido;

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

    public DateTime SystemUpdateDate { get; set; }

    public DateTime? DataAgendamentoInicial { get; set; }

    public DateTime? DataAgendamentoFinal { get; set; }

    public string CodigoPedido { get; set; }

    public string Identificador { get; set; }

    public string CodigoReferencia { get; set; }

    public string DocumentoLoja { get; set; }

    public int? QuantidadePessoas { get; set; }

    public PedidoDadosIntegracaoDTO DadosIntegracao { get; set; }

    public PedidoEnderecoDTO EnderecoEntrega { get; set; }

    /// <summary>
    /// OperadorId is a non-nullable Guid, unlike the other reference ids here, so an unset operator
    /// reads as Guid.Empty and not as null.
    /// </summary>
    public Guid OperadorId { get; set; }

    public string Operador { get; set; }

    public decimal ValorTotalFrete { get; set; }

    public decimal ValorTotalPedido { get; set; }

    public decimal ValorTotalServico { get; set; }

    public decimal ValorTotalDesconto { get; set; }

    public decimal ValorTotalAcrescimo { get; set; }

    public decimal ValorTotalUnitarioItens { get; set; }

}
/// <summary>
/// Adds no members of its own; it only gives PaginacaoResult&lt;PedidoResumidoDTO&gt; a concrete
/// named type.
/// </summary>
public class PedidoResumidoPaginacaoResponse : Callebex.Shared.Base.Paginacao.PaginacaoResult<PedidoResumidoDTO>
{
}
