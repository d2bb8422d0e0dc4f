namespace Callebex.Shared.Base.Enums;

/// <summary>
/// Why a product is linked to an item. No member is named by the code; the stored number is
/// carried as is.
/// </summary>
public enum MotivoVinculoEnum
{
}
