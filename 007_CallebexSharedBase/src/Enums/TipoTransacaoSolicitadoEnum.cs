namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The kind of card transaction a payment asks for. No member is named by the code; the stored
/// number is carried as is.
/// </summary>
public enum TipoTransacaoSolicitadoEnum
{
}
