namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The fiscal environment, production or homologation (NFe tpAmb). No member is named by the
/// code; the stored number is carried as is.
/// </summary>
public enum TipoAmbEnum
{
}
