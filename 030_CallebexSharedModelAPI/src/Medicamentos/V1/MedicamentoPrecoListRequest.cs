/*
 * Paged price query filtering by medicine id, ANVISA code, state, start and end dates, and prices.
 * PrecoFabricacao is a plain decimal, so unlike the other filters it always carries a value, which
 * is 0 when the client omits it.
 */
using System;
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.Medicamentos.V1
{
    public class MedicamentoPrecoListRequest : PaginacaoRequest
    {
        public Guid? MedicamentoId { get; set; }
        public string? CodigoAnvisa { get; set; }
        public UFEnum? Uf { get; set; }
        /// <summary>
        /// Campo ABCFarma.pfb_alte_icms_apre_data_ini
        /// </summary>
        public DateTime? DataInicial { get; set; }

        /// <summary>
        /// Campo ABCFarma.pfb_alte_icms_apre_data_fim
        /// </summary>
        public DateTime? DataFinal { get; set; }

        /// <summary>
        /// Campo ABCFarma.pfb
        /// </summary>
        public decimal PrecoFabricacao { get; set; }

        /// <summary>
        /// Campo ABCFarma.pmc
        /// </summary>
        public decimal? PrecoMaximoConsumidor { get; set; }
    }
}
