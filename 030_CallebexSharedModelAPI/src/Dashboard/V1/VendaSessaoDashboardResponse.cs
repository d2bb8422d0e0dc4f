/*
 * Adds a nullable SessaoId to VendaDashboardResponse, so a row may come without a session.
 */
using System;
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.Dashboard.V1
{
    public class VendaSessaoDashboardResponse : VendaDashboardResponse
    {
        public Guid? SessaoId { get; set; }
    }
}
