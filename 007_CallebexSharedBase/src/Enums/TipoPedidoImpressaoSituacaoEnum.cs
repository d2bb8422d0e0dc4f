namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The print state of an order item on a printer. No member is named by the code; the stored
/// number is carried as is.
/// </summary>
public enum TipoPedidoImpressaoSituacaoEnum
{
}
