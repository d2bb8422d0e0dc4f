/*
 * Adds a nullable SessaoId to CategoriaDashboardResponse, so a row may come without a session.
 */
using System;

namespace Callebex.Shared.Model.API.Dashboard.V1
{
    public class CategoriaSessaoDashboardResponse : CategoriaDashboardResponse
    {
        public Guid? SessaoId { get; set; }
    }
}
