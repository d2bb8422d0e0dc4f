namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The state of a sale movement carried by a fact notification. No member is named by the code;
/// the stored number is carried as is.
/// </summary>
public enum TipoStatusFatoEnum
{
}
