namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The kind of change recorded by an audit entry. No member is named by the code; the stored
/// number is carried as is.
/// </summary>
public enum TipoAuditoriaMovEnum
{
}
