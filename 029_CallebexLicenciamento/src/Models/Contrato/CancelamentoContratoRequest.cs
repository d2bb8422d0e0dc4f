using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Contrato
{
    /// <summary>
    /// MotivoCancelamento must be present, non-blank and at most 500 characters. Null, empty or
    /// whitespace-only values fail validation.
    /// </summary>
    public class CancelamentoContratoRequest
    {
        public Guid Id { get; set; }
        [Required(AllowEmptyStrings = false)]
        [MaxLength(500)]
        public string MotivoCancelamento { get; set; }
        /// <summary>
        /// Para saber se o cancelamento foi feito por uma pessoa no sistema ou automaticamente
        /// </summary>
        public IndCancelamentoContratoEnum? IndCancelamento { get; set; }
        public CancelamentoContratoRequest()
        {

        }
    }
}
