/*
 * Medicine view carrying the same ABCFarma header fields and rules as MedicamentoABCFarmaResponse,
 * with its price entries nested inside. The EAN and ANVISA codes must be non-null and non-empty
 * and are capped at 100 characters. Nome is required and holds up to 500 characters. QtdEmbalagem
 * must be at least 1, so 0 fails and 6 passes. The medicine type, stripe and status enums are each
 * checked by EnumValidator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Callebex.Shared.Base.Enums.Medicamento;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Medicamentos.V1
{
    public class MedicamentoPrecosResponse
    {
        /// <summary>
        /// Id must be non-empty.
        /// </summary>
        [NotEmpty]
        public Guid Id { get; set; }


        /// <summary>
        /// Campo ABCFarma.cod_ean
        /// </summary>
        [Required(AllowEmptyStrings = false), StringLength(100, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? CodigoEan { get; set; }

        /// <summary>
        /// Campo ABCFarma.cod_anvisa
        /// </summary>
        [Required(AllowEmptyStrings = false), StringLength(100, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? CodigoAnvisa { get; set; }

        /// <summary>
        /// Campo ABCFarma.nom_apre
        /// </summary>
        [StringLength(500, ErrorMessage = "O {0} excedeu o número de caracteres {1}"), Required]
        public string Nome { get; set; }

        /// <summary>
        /// Campo ABCFarma.num_cnt_embalagem
        /// </summary>
        [Range(1, double.PositiveInfinity), Required]
        public decimal QtdEmbalagem { get; set; }

        /// <summary>
        /// Campo ABCFarma.nom_principio_ativo
        /// </summary>
        [StringLength(500, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? Composicao { get; set; }

        /// <summary>
        /// Campo ABCFarma.tpo_medicamento_det_sigla
        /// </summary>
        [EnumValidator(typeof(TipoMedicamentoEnum))]
        public TipoMedicamentoEnum TipoMedicamento { get; set; }

        /// <summary>
        /// Campo ABCFarma.ind_tja
        /// </summary>
        [EnumValidator(typeof(TipoTarjaEnum))]
        public TipoTarjaEnum Tarja { get; set; }

        /// <summary>
        /// Campo ABCFarma.ind_ativo
        /// </summary>
        [EnumValidator(typeof(TipoMedicamentoStatusEnum))]
        public TipoMedicamentoStatusEnum Status { get; set; }

        /// <summary>
        /// Price entries as MedicamentoPrecoDtoResponse items, which add AliquotaICMS and drop Uf
        /// compared with MedicamentoPrecoDto. Null is accepted here.
        /// </summary>
        public ICollection<MedicamentoPrecoDtoResponse>? Precos { get; set; }

    }
}
