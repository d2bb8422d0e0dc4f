/*
 * Describes one product line of an order as a sector sees it: seller, description, note, barcode,
 * quantity and values. SubItens nests the same type, so items form a tree.
 */
namespace Callebex.Shared.Model.API.Pedidos.V2.ProdutoDadosSetor;

public class ProdutoDadosSetorDTO
{
    public string Vendedor { get; set; }

    public string Descricao { get; set; }

    public string Observacao { get; set; }

    public string CodigoBarra { get; set; }

    public decimal Quantidade { get; set; }

    public decimal ValorTotal { get; set; }

    public decimal ValorDesconto { get; set; }

    public decimal ValorUnitario { get; set; }

    public decimal ValorAdicional { get; set; }

    public decimal ValorTotalSubItens { get; set; }

    public List<ProdutoDadosSetorDTO> SubItens { get; set; }
}
