namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The species of a bank bill. No member is named by the code; the stored number is carried as is.
/// </summary>
public enum TipoEspecieTituloEnum
{
}
