namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The command sent to an electronic funds transfer terminal. No member is named by the code;
/// the stored number is carried as is.
/// </summary>
public enum TipoComandoTefEnum
{
}
