namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The card transaction requested for a payment. No member is named by the code; the stored
/// number is carried as is.
/// </summary>
public enum TipoTransacaoSolicitadoEnum
{
}
