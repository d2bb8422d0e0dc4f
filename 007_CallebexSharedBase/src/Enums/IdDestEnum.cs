namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The destination of an operation (NFe idDest). No member is named by the code; the stored number
/// is carried as is.
/// </summary>
public enum IdDestEnum
{
}
