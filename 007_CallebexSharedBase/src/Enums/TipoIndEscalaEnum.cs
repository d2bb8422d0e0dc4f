namespace Callebex.Shared.Base.Enums;

/// <summary>
/// Whether a product is made at relevant scale, as product data carries it. No member is named by
/// the code; the stored number is carried as is.
/// </summary>
public enum TipoIndEscalaEnum
{
}
