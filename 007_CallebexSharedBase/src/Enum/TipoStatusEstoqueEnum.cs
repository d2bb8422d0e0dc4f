/*
 * Declares three status values with explicit integer codes 0 to 2.
 */
namespace Callebex.Shared.Base.Enum;

public enum TipoStatusEstoqueEnum
{
    /// <summary>
    /// Explicit numbers keep each member's value fixed if members are reordered.
    /// </summary>
    Reservado = 0,
    Finalizado = 1,
    Cancelado = 2
}
