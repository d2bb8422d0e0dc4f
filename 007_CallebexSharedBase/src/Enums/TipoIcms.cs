namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The ICMS group of an item. No member is named by the code; the stored number is carried as is.
/// </summary>
public enum TipoIcms
{
}
