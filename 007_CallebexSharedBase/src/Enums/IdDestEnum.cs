namespace Callebex.Shared.Base.Enums;

/// <summary>
/// Where an operation's recipient is (NFe idDest). No member is named by the code; the stored
/// number is carried as is.
/// </summary>
public enum IdDestEnum
{
}
