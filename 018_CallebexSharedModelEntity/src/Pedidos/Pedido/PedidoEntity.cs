/*
 * The order aggregate: company-scoped base data, dates, table, hall and comanda references, status
 * wrappers, and embedded customer, products, delivery address, payments, integration data,
 * processing state and medical prescriptions, all kept in one MongoDB document with unknown fields
 * ignored on load.
 */
using MongoDB.Bson.Serialization.Attributes;
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.Entity.Models;
using Callebex.Shared.Model.Entity.Pedidos.Cliente;
using Callebex.Shared.Model.Entity.Pedidos.DadosIntegracao;
using Callebex.Shared.Model.Entity.Pedidos.Endereco;
using Callebex.Shared.Model.Entity.Pedidos.Pagamento;
using Callebex.Shared.Model.Entity.Pedidos.Processamento;
using Callebex.Shared.Model.Entity.Pedidos.Produto;
using Callebex.Shared.Model.Entity.ReceitasMedicas;

namespace Callebex.Shared.Model.Entity.Pedidos.Pedido;

[BsonIgnoreExtraElements]
public class PedidoEntity : DefaultEntityEmpresaModel
{
    /// <summary>
    /// After construction DadosProcessamento is a fresh PedidoPrecessamentoEntity whose Log is
    /// already an empty list, so log entries can be appended with no null check; Produtos,
    /// Pagamentos and ReceitasMedicas are not set and start null.
    /// </summary>
    public PedidoEntity()
    {
        DadosProcessamento = new PedidoPrecessamentoEntity();
        // A new order starts with no delivery address, so reading EnderecoEntrega needs a null
        // check.
        EnderecoEntrega =  null;
    }
    /// <summary>
    /// The creation and scheduling dates are nullable, so unset values stay null rather than
    /// DateTime.MinValue.
    /// </summary>
    public DateTime? DataCriacao { get; set; }
    public DateTime? DataAgendamentoFinal { get; set; }
    public DateTime? DataAgendamentoInicial { get; set; }
    public Guid? MesaId { get; set; }
    public string MesaCodigo { get; set; }
    public Guid? SalaoId { get; set; }
    public string Salao { get; set; }
    public Guid? ComandaId { get; set; }
    public string CodigoComanda { get; set; }
    public Guid? PedidoOriginarioId { get; set; }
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
    /// Cliente and DadosIntegracao are not set by the constructor and stay null until assigned.
    /// </summary>
    public PedidoClienteEntity Cliente { get; set; }
    public List<PedidoProdutoEntity> Produtos { get; set; }
    public PedidoEnderecoEntity EnderecoEntrega { get; set; }
    public List<PedidoPagamentoEntity> Pagamentos { get; set; }
    public PedidoDadosIntegracaoEntity DadosIntegracao { get; set; }
    public PedidoPrecessamentoEntity DadosProcessamento { get; set; }
    public List<ReceitaMedica> ReceitasMedicas { get; set; }
}
