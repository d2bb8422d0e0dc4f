/*
 * Holds one tax record linked to an NCM entry by NcmId, with a date range, a UF, four decimal
 * values and a Versao; NcmsResponse carries a collection of these in Tribs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;
using Callebex.Tools.Core.Extensions;

namespace Callebex.Shared.Model.API.Ncm.V1
{
    public class NcmTributacaoDto
    {
        [NotEmpty]
        public Guid Id { get; set; }
        [NotEmpty]
        public Guid NcmId { get; set; }
        public DateTime DInicial { get; set; }
        public DateTime DFinal { get; set; }
        /// <summary>
        /// A null or shorter UF passes; only a value over two characters fails.
        /// </summary>
        [StringLength(2, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string UF { get; set; }
        public Decimal PTribNac { get; set; }
        public Decimal PTribImp { get; set; }
        public Decimal PTribEst { get; set; }
        public Decimal PTribMun { get; set; }
        [StringLength(20, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Versao { get; set; }

    }


}
