namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The state of a payment's card transaction.
/// </summary>
public enum TipoTransacaoEnum
{
    NaoConfirmado
}
