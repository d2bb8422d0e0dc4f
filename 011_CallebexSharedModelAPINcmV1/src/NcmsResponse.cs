/*
 * Returns one NCM entry with the same annotated fields as NcmsRequest, plus a status and its tax
 * records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Ncm.V1
{
    public class NcmsResponse
    {
        [NotEmpty]
        public Guid Id { get; set; }

        [Required(AllowEmptyStrings = false)]
        [StringLength(10, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Codigo { get; set; }

        /// <summary>
        /// Required alone still rejects empty and whitespace text, because AllowEmptyStrings
        /// defaults to false.
        /// </summary>
        [Required]
        [StringLength(4000, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Descricao { get; set; }

        [Required(AllowEmptyStrings = false)]
        [StringLength(4, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string CEST { get; set; }

        [EnumValidator(typeof(TipoSituacaoNcm))]
        public TipoSituacaoNcm Situacao { get; set; }

        /// <summary>
        /// No attribute guards Tribs, so null or an empty collection passes this class's annotation
        /// checks.
        /// </summary>
        public ICollection<NcmTributacaoDto> Tribs { get; set; }
    }
}
