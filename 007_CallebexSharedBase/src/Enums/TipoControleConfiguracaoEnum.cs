namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The input control that edits a configuration field. No member is named by the code; the
/// stored number is carried as is.
/// </summary>
public enum TipoControleConfiguracaoEnum
{
}
