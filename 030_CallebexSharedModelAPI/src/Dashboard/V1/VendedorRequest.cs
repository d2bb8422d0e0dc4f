/*
 * Adds an optional seller Id and Nome to DashboardRequest; both are nullable.
 */
using System;

namespace Callebex.Shared.Model.API.Dashboard.V1
{
    public class VendedorRequest : DashboardRequest
    {
        public Guid? Id { get; set; }
        public string? Nome { get; set; }
    }
}
