namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The kind of a medical prescription form. No member is named by the code; the stored number
/// is carried as is.
/// </summary>
public enum TipoReceituarioEnum
{
}
