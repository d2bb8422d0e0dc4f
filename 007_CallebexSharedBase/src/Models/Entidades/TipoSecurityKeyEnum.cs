namespace Callebex.Shared.Base.Models.Entidades;

/// <summary>
/// The kind of a security key. No member is named by the code; the stored number is carried as is.
/// </summary>
public enum TipoSecurityKeyEnum
{
}
