namespace Callebex.Shared.Base.Enums;

/// <summary>
/// How a product category is shown. No member is named by the code; the stored number is carried
/// as is.
/// </summary>
public enum TipoExibicaoCategoriaEnum
{
}
