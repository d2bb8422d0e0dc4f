namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The purpose of an invoice (NFe finNFe). No member is named by the code; the stored number is
/// carried as is.
/// </summary>
public enum FinNFeEnum
{
}
