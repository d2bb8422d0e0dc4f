namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The format a receipt (DANFE) is printed in. No member is named by the code; the stored number
/// is carried as is.
/// </summary>
public enum TipoImpressaoDanfeEnum
{
}
