/*
 * Extends SessaoDto with item and cancellation counts and decimal cancelled and sold totals.
 */
namespace Callebex.Shared.Model.API.Sessao.V1;

public class SessaoGerenciamentoDto : SessaoDto
{
    public int QtdItens { get; set; }
    public int QtdCancelamentos { get; set; }
    public decimal ValorCancelado { get; set; }
    public decimal ValorVendido { get; set; }
}
