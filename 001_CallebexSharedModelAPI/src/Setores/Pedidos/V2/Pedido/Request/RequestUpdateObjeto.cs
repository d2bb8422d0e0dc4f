/*
 * Generic wrapper that sends a single value of any type as an update payload.
 */
namespace Callebex.Shared.Model.API.Setores.Pedidos.V2.Pedido.Request;

public class RequestUpdateObjeto<T>
{
    public T Value { get; set; }
}
