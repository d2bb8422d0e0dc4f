namespace Callebex.Shared.Base.Enums;

/// <summary>
/// How a product modifier's price is calculated. No member is named by the code; the stored
/// number is carried as is.
/// </summary>
public enum TipoCalculoModificadorEnum
{
}
