namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The freight mode of an invoice (NFe modFrete). No member is named by the code; the stored
/// number is carried as is.
/// </summary>
public enum ModFreteEnum
{
}
