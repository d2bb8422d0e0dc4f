namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The state of a bill (fatura). No member is named by the code; the stored number is carried as
/// is.
/// </summary>
public enum TipoStatusFaturaEnum
{
}
