namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The kind of operation of a fiscal movement, as the dashboards filter it. No member is named by
/// the code; the stored number is carried as is.
/// </summary>
public enum IndOperacaoEnum
{
}
