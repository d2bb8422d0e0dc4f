/*
 * Paged laboratory query that adds an optional name filter to PaginacaoRequest.
 */
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.Medicamentos.V1
{
    public class LaboratorioListRequest : PaginacaoRequest
    {
        public string? Nome { get; set; }
    }
}
