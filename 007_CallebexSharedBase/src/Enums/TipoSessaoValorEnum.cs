namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The kind of an amount moved in a cash session. No member is named by the code; the stored
/// number is carried as is.
/// </summary>
public enum TipoSessaoValorEnum
{
}
