namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The state of a card (TEF) transaction; NaoConfirmado is the default of a new one.
/// </summary>
public enum TipoTransacaoEnum
{
    NaoConfirmado
}
