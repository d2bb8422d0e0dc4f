namespace Callebex.Shared.Base.Enums;

/// <summary>
/// How the due dates of instalments are worked out. No member is named by the code; the stored
/// number is carried as is.
/// </summary>
public enum TipoVencimentoEnum
{
}
