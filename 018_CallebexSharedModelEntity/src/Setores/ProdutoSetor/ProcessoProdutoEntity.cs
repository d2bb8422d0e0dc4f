/*
 * Tracks one product of one order through sector production: order, product, sector, hall and
 * customer data copied in as ids and text, the item itself in Produto, the step list in Processos,
 * and the current step by both number and id.
 */
using MongoDB.Bson.Serialization.Attributes;
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.Entity.Models;

namespace Callebex.Shared.Model.Entity.Setores.ProdutoSetor;

[BsonIgnoreExtraElements]
public class ProcessoProdutoEntity : DefaultEntityEmpresaModel
{
    public string Setor { get; set; }
    public string Salao { get; set; }
    public Guid? SalaoId { get; set; }
    public Guid SetorId { get; set; }
    public Guid PedidoId { get; set; }
    public Guid ProdutoId { get; set; }
    public string Cliente { get; set; }
    public string Identificador { get; set; }
    public string ClienteDocumento { get; set; }
    public string MesaCodigo { get; set; }
    public string PosicaoMesa { get; set; }
    public string CodigoPedido { get; set; }
    public string ComandaCodigo { get; set; }
    public int MinutosDePreparo { get; set; }
    public Guid ProcessoSetorId { get; set; }
    /// <summary>
    /// The current step is named twice, by ProcessoProducaoAtual and by ProcessoProducaoIdAtual, so
    /// moving a product forward means updating both together.
    /// </summary>
    public int ProcessoProducaoAtual { get; set; }
    public Guid ProcessoProducaoIdAtual { get; set; }
    public ProcessoProdutoPedidoEntity Produto { get; set; }
    public List<ProcessoProdutoSetorEntity> Processos { get; set; }
    public CallebexEnumSerializeDTO<TipoStatusProcessoEnum> Status { get; set; }
}
