namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The fiscal environment of a document (NFe tpAmb: production or homologation). No member is
/// named by the code; the stored number is carried as is.
/// </summary>
public enum TipoAmbEnum
{
}
