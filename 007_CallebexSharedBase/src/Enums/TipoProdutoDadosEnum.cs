namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The kind of a product record.
/// </summary>
public enum TipoProdutoDadosEnum
{
    Produto
}
