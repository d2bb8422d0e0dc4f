namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The rule of a promotion. No member is named by the code; the stored number is carried as is.
/// </summary>
public enum TipoPromocaoRegraEnum
{
}
