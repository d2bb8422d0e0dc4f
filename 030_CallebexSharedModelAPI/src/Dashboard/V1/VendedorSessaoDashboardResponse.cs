/*
 * Adds a nullable SessaoId to VendedorDashboardResponse, so a row may come without a session.
 */
using System;

namespace Callebex.Shared.Model.API.Dashboard.V1
{
    public class VendedorSessaoDashboardResponse : VendedorDashboardResponse
    {
        public Guid? SessaoId { get; set; }
    }
}
