/*
 * Request to change a contract's plan, with a Portuguese validation message per required field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Plano.V1
{
    public class AlterarPlanoRequest
    {
        [Required(ErrorMessage = "Defina um plano para seu contrato")]
        [NotEmptyAttribute]
        public Guid PlanoId { get; set; }

        /// <summary>
        /// An int can never be null, so Required cannot fail here and Range does the checking. An
        /// omitted value reads as 0 and fails, as does 32.
        /// </summary>
        [Required(ErrorMessage = "Defina o melhor dia de pagamento para seu contrato")]
        [Range(1, 31)]
        public int MelhorDia { get; set; }

        [Required(ErrorMessage = "Escolha um tipo de faturamento")]
        [EnumValidator(typeof(TipoFaturamentoEnum))]
        public TipoFaturamentoEnum TpFatura { get; set; }

        /// <summary>
        /// Optional representative, left null when none is given.
        /// </summary>
        public Guid? RepresentanteId { get; set; }
    }
}
