namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The kind of an order (table, tab, delivery…). No member is named by the code; the stored
/// number is carried as is.
/// </summary>
public enum TipoPedidoEnum
{
}
