/*
 * The order item as copied into production: seller, customer, operator, grouping ids, level,
 * description, codes and amounts.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace Callebex.Shared.Model.Entity.Setores.ProdutoSetor;

[BsonIgnoreExtraElements]
public class ProcessoProdutoPedidoEntity
{
    public string Vendedor { get; set; }
    public string Cliente { get; set; }
    public string Operador { get; set; }
    public string GroupId { get; set; }
    public string AdicionalId { get; set; }
    public int Nivel { get; set; }
    public bool IndFin { get; set; }
    public string Descricao { get; set; }
    public string Observacao { get; set; }
    public string CodigoBarra { get; set; }
    public string CodigoReferencia { get; set; }
    /// <summary>
    /// Amounts are stored as given; none is computed from the others here.
    /// </summary>
    public decimal Quantidade { get; set; }
    public decimal ValorTotal { get; set; }
    public decimal ValorDesconto { get; set; }
    public decimal ValorUnitario { get; set; }
    public decimal ValorAdicional { get; set; }
    public decimal ValorTotalSubItens { get; set; }
    /// <summary>
    /// SubItens uses this same type, so items nest to any depth; it starts null, so code walking
    /// the tree must check each level for null.
    /// </summary>
    public List<ProcessoProdutoPedidoEntity> SubItens { get; set; }
}
