namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The state of a fiscal movement (a sale, an entry, an invoice). No member is named by the code;
/// the stored number is carried as is.
/// </summary>
public enum TipoStatusMovEnum
{
}
