namespace Callebex.Shared.Base.Enums;

/// <summary>
/// How a payment method is processed. No member is named by the code; the stored number is carried
/// as is.
/// </summary>
public enum TipoPagamentoEnum
{
}
