namespace Callebex.Shared.Base.Enums;

/// <summary>
/// Where a fiscal document was issued from. No member is named by the code; the stored number is
/// carried as is.
/// </summary>
public enum OrigemEmissaoEnum
{
}
