/*
 * Deposit record tied to a contract through ContratoId. Nome is required, so null or empty fails,
 * and it is capped at 30 characters. A 31-character name fails with "O Nome excedeu o número de
 * caracteres 30".
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Deposito.V1
{
    public class DepositoDto
    {
        public Guid Id { get; set; }

        [NotEmpty]
        public Guid ContratoId { get; set; }

        /// <summary>
        /// Nome
        /// </summary>
        [Required]
        [StringLength(30, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Nome { get; set; }

        public string ExternalId { get; set; }

        public string NFReferenciadaNaVenda { get; set; }
    }
}
