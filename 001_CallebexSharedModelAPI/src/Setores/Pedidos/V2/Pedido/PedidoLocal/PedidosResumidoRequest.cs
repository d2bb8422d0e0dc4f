/*
 * Request body listing the order ids whose summarized views are wanted.
 */
namespace Callebex.Shared.Model.API.Setores.Pedidos.V2.Pedido.PedidoLocal;

public class PedidosResumidoRequest
{
    public List<Guid?> PedidosIds { get; set; }
}
