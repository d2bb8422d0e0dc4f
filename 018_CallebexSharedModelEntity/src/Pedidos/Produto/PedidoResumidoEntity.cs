/*
 * A lighter view of an order: the identifying, status, scheduling, table and comanda fields also
 * found on PedidoEntity, plus integration data and address, but no products, payments or customer,
 * with amounts kept as stored totals; [BsonIgnoreExtraElements] lets documents with extra fields
 * still load.
 */
using MongoDB.Bson.Serialization.Attributes;
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.Entity.Models;
using Callebex.Shared.Model.Entity.Pedidos.DadosIntegracao;
using Callebex.Shared.Model.Entity.Pedidos.Endereco;

namespace Callebex.Shared.Model.Entity.Pedidos.Produto;

[BsonIgnoreExtraElements]
public class PedidoResumidoEntity: DefaultEntityEmpresaModel
{
    /// <summary>
    /// MesaId, SalaoId and ComandaId are nullable, so an order may carry none of them.
    /// </summary>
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
    public DateTime? DataAgendamentoInicial { get; set; }
    public DateTime? DataAgendamentoFinal { get; set; }
    public string CodigoPedido { get; set; }
    public string Identificador { get; set; }
    public string CodigoReferencia { get; set; }
    public string DocumentoLoja { get; set; }
    public int? QuantidadePessoas { get; set; }
    public PedidoDadosIntegracaoEntity DadosIntegracao { get; set; }
    public PedidoEnderecoEntity EnderecoEntrega { get; set; }
    /// <summary>
    /// Each total is a stored field; nothing here derives ValorTotalPedido from the others, so they
    /// agree only if the writer keeps them in step.
    /// </summary>
    public decimal ValorTotalFrete { get; set; }
    public decimal ValorTotalPedido { get; set; }
    public decimal ValorTotalServico { get; set; }
    public decimal ValorTotalDesconto { get; set; }
    public decimal ValorTotalAcrescimo { get; set; }
    public decimal ValorTotalUnitarioItens { get; set; }
}
