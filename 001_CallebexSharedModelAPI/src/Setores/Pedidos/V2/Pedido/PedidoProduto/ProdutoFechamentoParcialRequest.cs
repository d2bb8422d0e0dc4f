/*
 * Pairs a product id with a quantity for a partial close, and returns the resulting order id.
 */
namespace Callebex.Shared.Model.API.Setores.Pedidos.V2.Pedido.PedidoProduto;

public class ProdutoFechamentoParcialRequest
{
    public Guid ProdutoId { get; set; }
    public decimal Quantidade { get; set; }
}
public class ProdutoFechamentoParcialResponse
{
    public Guid PedidoId { get; set; }
}
