namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The state of a payment; Aberto is the default of a new one.
/// </summary>
public enum TipoStatusPagamentoEnum
{
    Aberto
}
