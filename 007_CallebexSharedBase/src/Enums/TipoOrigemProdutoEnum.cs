namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The origin of a product's goods (national, imported…). No member is named by the code; the
/// stored number is carried as is.
/// </summary>
public enum TipoOrigemProdutoEnum
{
}
