namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The state of a payment.
/// </summary>
public enum TipoStatusPagamentoEnum
{
    Aberto
}
