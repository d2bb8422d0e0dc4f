namespace Callebex.Shared.Base.Enums;

/// <summary>
/// How a plan is shown. No member is named by the code; the stored number is carried as is.
/// </summary>
public enum TipoExibicaoPlanoEnum
{
}
