namespace Callebex.Shared.Base.Enums;

/// <summary>
/// How a plan or contract is billed. No member is named by the code; the stored number is carried
/// as is.
/// </summary>
public enum TipoFaturamentoEnum
{
}
