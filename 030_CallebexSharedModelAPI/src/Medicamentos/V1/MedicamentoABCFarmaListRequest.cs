/*
 * Paged filter for ABCFarma records by medicine id, ANVISA code, manufacturer name, LCCT
 * description or price-regime description. Every filter is optional.
 */
using System;
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.Medicamentos.V1
{
    public class MedicamentoABCFarmaListRequest : PaginacaoRequest
    {
        public Guid? MedicamentoId { get; set; }
        public string? CodigoAnvisa { get; set; }
        public string? NomeFabricante { get; set; }
        public string? DescricaoLcct { get; set; }
        public string? DescricaoRegimePreco { get; set; }
    }
}
