/*
 * Carries a payment registration: FinalizadoraId and Valor, an optional MovId, and a PagadorModel
 * that stays null unless the caller sets it.
 */
namespace Callebex.Shared.Model.API.Mov.MovPag.V1;

public class RegistrarPagamentoRequest
{
    public Guid FinalizadoraId { get; set; }
    public Guid? MovId { get; set; }
    public decimal Valor { get; set; }
    public PagadorModel Pagador { get; set; }
}

public class PagadorModel
{
    public string Nome { get; set; }
    public string CpfCnpj { get; set; }
    public string Email { get; set; }
    public string Fone { get; set; }
}
