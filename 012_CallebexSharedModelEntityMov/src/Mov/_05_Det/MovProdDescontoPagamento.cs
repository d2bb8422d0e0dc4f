namespace Callebex.Shared.Model.Entity.Mov.Mov._05_Det;

/// <summary>
/// An item's discount given by a payment. No member is read or written by the code.
/// </summary>
public class MovProdDescontoPagamento
{
}
