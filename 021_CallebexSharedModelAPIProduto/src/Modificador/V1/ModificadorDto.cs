/*
 * Base modifier shape that both complete responses extend, with validation on its name,
 * description and calculation type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Modificador.V1
{
    public class ModificadorDto
    {
        [NotEmpty]
        public Guid? Id { get; set; }

        [Required, NotEmpty]
        public Guid ContratoId { get; set; }

        [NotEmpty]
        public Guid? EmpresaId { get; set; }

        /// <summary>
        /// At most 60 characters; 61 gives "O Nome excedeu o número de caracteres 60".
        /// </summary>
        [Required, StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Nome { get; set; }

        /// <summary>
        /// Optional, unlike Nome; only strings longer than 120 characters fail.
        /// </summary>
        [StringLength(120, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Descricao { get; set; }

        [Required, EnumValidator(typeof(TipoCalculoModificadorEnum))]
        public TipoCalculoModificadorEnum TpCalculo { get; set; }

    }
}
