/*
 * Adds a nullable SessaoId to PagamentoDashboardResponse, so a row may come without a session.
 */
using System;

namespace Callebex.Shared.Model.API.Dashboard.V1
{
    public class PagamentoSessaoDashboardResponse : PagamentoDashboardResponse
    {
        public Guid? SessaoId { get; set; }
    }
}
