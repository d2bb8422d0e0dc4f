namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The state of an order's payment. No member is named by the code; the stored number is
/// carried as is.
/// </summary>
public enum TipoPedidoPagamentoSituacaoEnum
{
}
