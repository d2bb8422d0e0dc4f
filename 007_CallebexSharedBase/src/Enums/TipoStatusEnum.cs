namespace Callebex.Shared.Base.Enums;

/// <summary>
/// Whether a record is active. No member is named by the code; the stored number is carried as is.
/// </summary>
public enum TipoStatusEnum
{
}
