/*
 * ABCFarma data for one medicine: manufacturer, LCCT list and price-regime codes with their
 * descriptions. Each is an optional string, capped at 10 characters for ids and 100 for
 * descriptions. In the StringLength messages, {0} is filled with the property name and {1} with
 * the maximum length. Records are tied to a medicine through MedicamentoId and appear nested in
 * MedicamentoABCFarmaResponse.MedicamentoABCFarmas.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Medicamentos.V1
{
    public class MedicamentoABCFarmaDto
    {
        /// <summary>
        /// Id carries no attribute, so validation accepts any value here.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Links this record to its medicine and must be non-empty.
        /// </summary>
        [NotEmpty]
        public Guid MedicamentoId { get; set; }

        /// <summary>
        /// Campo ABCFarma.cod_agente
        /// </summary>
        [StringLength(10, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? IdFabricante { get; set; }

        /// <summary>
        /// Campo ABCFarma.nom_agente
        /// </summary>
        [StringLength(100, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? NomeFabricante { get; set; }

        /// <summary>
        /// Campo ABCFarma.pfb_alte_icms_apre_agen_lcct_lista
        /// </summary>
        [StringLength(10, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? IdLcct { get; set; }

        /// <summary>
        /// Campo ABCFarma.pfb_alte_icms_apre_agen_lcct_desc
        /// </summary>
        [StringLength(100, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? DescricaoLcct { get; set; }

        /// <summary>
        /// Campo ABCFarma.rp
        /// </summary>
        [StringLength(10, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? IdRegimePreco { get; set; }

        /// <summary>
        /// Campo ABCFarma.rp_desc
        /// </summary>
        [StringLength(100, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? DescricaoRegimePreco { get; set; }

        /// <summary>
        /// Optional timestamp with no attribute and no length rule.
        /// </summary>
        public DateTime? DataUltimaConsulta { get; set; }
    }
}
