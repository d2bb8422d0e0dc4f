namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The kind of an event on a fiscal document. No member is named by the code; the stored number is
/// carried as is.
/// </summary>
public enum EnumTpEvento
{
}
