namespace Callebex.Shared.Base.Enums;

/// <summary>
/// Whether a price table raises or lowers prices. No member is named by the code; the stored
/// number is carried as is.
/// </summary>
public enum TipoPercEnum
{
}
