/*
 * Adds a nullable SessaoId to EntradaDashboardResponse, so a row may come without a session.
 */
using System;

namespace Callebex.Shared.Model.API.Dashboard.V1
{
    public class EntradaSessaoDashboardResponse : EntradaDashboardResponse
    {
        public Guid? SessaoId { get; set; }
    }
}
