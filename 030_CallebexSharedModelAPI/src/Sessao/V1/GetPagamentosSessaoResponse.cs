/*
 * Reports one payment of a session with its Guid, its name and a decimal total.
 */
using System;

namespace Callebex.Shared.Model.API.Sessao.V1;

public class GetPagamentosSessaoResponse
{
    public Guid PagamentoId { get; set; }
    public string Pagamento { get; set; }
    public decimal ValorTotal { get; set; }
}
