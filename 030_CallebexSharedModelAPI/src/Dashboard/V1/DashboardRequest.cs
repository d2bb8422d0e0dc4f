/*
 * Adds an optional Status to PeriodoRequest; when left null, it carries no status value.
 */
using Callebex.Shared.Model.API.Dashboard.V1;
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.Dashboard.V1
{
    public class DashboardRequest : PeriodoRequest
    {
        public TipoStatusMovEnum? Status { get; set; }
    }
}
