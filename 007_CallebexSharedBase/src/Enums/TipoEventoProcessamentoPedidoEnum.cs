namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The kind of event returned while an order is processed. No member is named by the code; the
/// stored number is carried as is.
/// </summary>
public enum TipoEventoProcessamentoPedidoEnum
{
}
