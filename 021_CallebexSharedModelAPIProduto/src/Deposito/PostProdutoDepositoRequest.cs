/*
 * Stock update input: every field except QSaldo is nullable, and if QSaldo is left unset it stays
 * 0.
 */
namespace Callebex.Shared.Model.API.Produto.Deposito;
public class PostProdutoDepositoRequest
{
    public Guid? EmpresaId { get; set; }

    public Guid? DepositoId { get; set; }

    public Guid? MovId { get; set; }

    public decimal? VFinal { get; set; }

    public decimal QSaldo { get; set; }
}
