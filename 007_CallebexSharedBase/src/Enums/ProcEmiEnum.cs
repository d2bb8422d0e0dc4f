namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The issuing process of an invoice (NFe procEmi). No member is named by the code; the stored
/// number is carried as is.
/// </summary>
public enum ProcEmiEnum
{
}
