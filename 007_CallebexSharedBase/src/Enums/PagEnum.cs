namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The means of payment of an invoice (NFe tPag).
/// </summary>
public enum PagEnum
{
    Dinheiro = 1,
    NFe_CartaoCredito = 3,
    NFe_CartaoDebito = 4
}
