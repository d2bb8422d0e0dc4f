namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The processing state of an order. No member is named by the code; the stored number is
/// carried as is.
/// </summary>
public enum TipoSituacaoProcessamentoPedido
{
}
