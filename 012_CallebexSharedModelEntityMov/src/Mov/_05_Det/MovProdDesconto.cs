/*
 * Discount record holding a total ValorDesconto plus optional promotion, payment and item parts;
 * the item part stores a percentage, a value and a user id and name.
 */
using System;

namespace Callebex.Shared.Model.Entity.Mov.Mov._05_Det;

public class MovProdDesconto
{
    public decimal ValorDesconto { get; set; }
    public MovProdDescontoPromocao Promocao { get; set; }
    public MovProdDescontoPagamento Pagamento { get; set; }
    public MovProdDescontoItem Item { get; set; }
}

public class MovProdDescontoItem
{
    public decimal PercentualDesconto { get; set; }
    public decimal ValorDesconto { get; set; }
    public Guid UsuarioId { get; set; }
    public string UsuarioNome { get; set; }
}
