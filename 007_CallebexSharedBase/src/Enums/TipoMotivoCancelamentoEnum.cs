namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The state of an order item, or why it was cancelled. No member is named by the code; the
/// stored number is carried as is.
/// </summary>
public enum TipoMotivoCancelamentoEnum
{
}
