/*
 * Describes an NCM entry sent in, with data annotations limiting the code, description and CEST.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;
using Callebex.Tools.Core.Extensions;

namespace Callebex.Shared.Model.API.Ncm.V1
{
    public class NcmsRequest
    {
        [NotEmpty]
        public Guid Id { get; set; }

        /// <summary>
        /// AllowEmptyStrings = false makes null, empty and whitespace-only codes fail, and
        /// StringLength then caps them at ten characters.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [StringLength(10, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Codigo { get; set; }

        [Required]
        [StringLength(4000, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Descricao { get; set; }

        [Required(AllowEmptyStrings = false)]
        [StringLength(4, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string CEST { get; set; }
    }
}
