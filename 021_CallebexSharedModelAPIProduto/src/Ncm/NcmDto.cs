/*
 * Describes one NCM entry, with length limits on its code, CEST and description.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Produto.Ncm
{
    public class NcmDto
    {
        public Guid Id { get; set; }

        public Guid ContratoId { get; set; }

        public Guid NcmId { get; set; }

        /// <summary>
        /// StringLength sets only a maximum, so shorter codes and null pass; an 11-character code
        /// fails against the limit of 10.
        /// </summary>
        [StringLength(10, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Codigo { get; set; }

        [StringLength(7, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Cest { get; set; }

        [StringLength(4000, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Descricao { get; set; }

        /// <summary>
        /// Nullable, so an unset rate stays distinct from 0.
        /// </summary>
        public decimal? PTribManual { get; set; }

        public bool Ativo { get; set; }
    }
}
