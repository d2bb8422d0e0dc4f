namespace Callebex.Shared.Base.Enums;

/// <summary>
/// What a stock movement does with an item's stock. No member is named by the code; the stored
/// number is carried as is.
/// </summary>
public enum TipoAcaoEstoqueEnum
{
}
