/*
 * Price entry for one medicine, optionally tied to a state through Uf. The factory price is
 * required and must be at least 1, so 0 or 0.99 fails. It also holds an optional maximum consumer
 * price and optional start and end dates.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Medicamentos.V1
{
    public class MedicamentoPrecoDto
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Links the price to its medicine and must be non-empty.
        /// </summary>
        [NotEmpty]
        public Guid MedicamentoId { get; set; }

        /// <summary>
        /// Campo ABCFarma.cod_area
        /// </summary>
        public UFEnum? Uf { get; set; }

        /// <summary>
        /// Campo ABCFarma.pfb
        /// </summary>
        [Required, Range(1, double.PositiveInfinity)]
        public decimal PrecoFabricacao { get; set; }

        /// <summary>
        /// Campo ABCFarma.pmc
        /// </summary>
        public decimal? PrecoMaximoConsumidor { get; set; }


        /// <summary>
        /// Campo ABCFarma.pfb_alte_icms_apre_data_ini
        /// </summary>
        public DateTime? DataInicial { get; set; }

        /// <summary>
        /// Campo ABCFarma.pfb_alte_icms_apre_data_fim
        /// </summary>
        public DateTime? DataFinal { get; set; }

        /// <summary>
        /// Fonte is optional and capped at 50 characters.
        /// </summary>
        [StringLength(50, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? Fonte { get; set; }
    }
}
