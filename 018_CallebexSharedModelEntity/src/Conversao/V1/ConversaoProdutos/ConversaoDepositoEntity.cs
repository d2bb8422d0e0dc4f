/*
 * Carries one deposit's stock balances for product conversion; DepositoId always has a value,
 * while ProdutoId and EmpresaId may be null.
 */
namespace Callebex.Shared.Model.Entity.Conversao.V1.ConversaoProdutos;

public class ConversaoDepositoEntity
{
    public Guid DepositoId { get; set; }
    public Guid? ProdutoId { get; set; }
    public Guid? EmpresaId { get; set; }
    public string ExternalId { get; set; }
    public decimal QSaldoTotal { get; set; }
    public decimal QSaldoFiscal { get; set; }
}
