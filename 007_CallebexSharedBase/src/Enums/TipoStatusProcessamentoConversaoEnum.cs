namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The processing state of a conversion. No member is named by the code; the stored number is
/// carried as is.
/// </summary>
public enum TipoStatusProcessamentoConversaoEnum
{
}
