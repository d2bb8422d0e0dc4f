namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The state of a user's profile at a company. No member is named by the code; the stored number
/// is carried as is.
/// </summary>
public enum TipoStatusEmpresaPerfil
{
}
