namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The state of a sector process or of an item in it. No member is named by the code; the
/// stored number is carried as is.
/// </summary>
public enum TipoStatusProcessoEnum
{
}
