/*
 * Adds a nullable SessaoId to ProdutoDashboardResponse, so a row may come without a session.
 */
using System;

namespace Callebex.Shared.Model.API.Dashboard.V1
{
    public class ProdutoSessaoDashboardResponse : ProdutoDashboardResponse
    {
        public Guid? SessaoId { get; set; }
    }
}
