namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The kind of a user profile, as carried in the token. No member is named by the code that
/// reads it; the token carries the number.
/// </summary>
public enum TipoPerfilEnum
{
}
