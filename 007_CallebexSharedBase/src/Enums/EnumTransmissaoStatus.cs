namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The transmission state of a fiscal document. No member is named by the code; the stored number
/// is carried as is.
/// </summary>
public enum EnumTransmissaoStatus
{
}
