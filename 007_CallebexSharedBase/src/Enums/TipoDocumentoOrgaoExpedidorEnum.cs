namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The body that issued a person's document. No member is named by the code; the stored number
/// is carried as is.
/// </summary>
public enum TipoDocumentoOrgaoExpedidorEnum
{
}
