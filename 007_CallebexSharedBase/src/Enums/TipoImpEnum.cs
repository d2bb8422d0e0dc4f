namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The print format of an invoice's DANFE (NFe tpImp). No member is named by the code; the stored
/// number is carried as is.
/// </summary>
public enum TipoImpEnum
{
}
