namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The COFINS tax situation code of other operations. No member is named by the code; the
/// stored number is carried as is.
/// </summary>
public enum CSTCOFINSOutrEnum
{
}
