/*
 * V1 product data as a sector shows it: seller, customer, operator, description, note, codes,
 * quantity and values. SubItens nests the same type, so every level of the tree carries its own
 * values and ValorTotalSubItens.
 */
namespace Callebex.Shared.Model.API.Setores.V1.ProdutoSetor;

public class ProcessoProdutoPedidoDTO
{
    public string Vendedor { get; set; }

    public string Cliente { get; set; }

    public string Operador { get; set; }

    public string Descricao { get; set; }

    public string Observacao { get; set; }

    public string CodigoBarra { get; set; }

    public string CodigoReferencia { get; set; }

    public decimal Quantidade { get; set; }

    public decimal ValorTotal { get; set; }

    public decimal ValorDesconto { get; set; }

    public decimal ValorUnitario { get; set; }

    public decimal ValorAdicional { get; set; }

    public decimal ValorTotalSubItens { get; set; }

    public List<ProcessoProdutoPedidoDTO> SubItens { get; set; }
}
