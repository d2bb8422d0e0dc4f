namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The situation of an NCM code. No member is named by the code; the stored number is carried as
/// is.
/// </summary>
public enum TipoSituacaoNcm
{
}
