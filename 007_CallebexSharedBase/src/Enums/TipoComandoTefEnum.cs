namespace Callebex.Shared.Base.Enums;

/// <summary>
/// A command sent to the card (TEF) terminal. No member is named by the code; the stored number is
/// carried as is.
/// </summary>
public enum TipoComandoTefEnum
{
}
