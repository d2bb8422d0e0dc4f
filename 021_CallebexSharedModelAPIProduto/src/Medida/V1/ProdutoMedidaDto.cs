/*
 * Describes one unit of measure with its validation rules.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Medida.V1
{
    public class ProdutoMedidaDto
    {
        public Guid? Id { get; set; }

        [NotEmpty, Required]
        public Guid ContratoId { get; set; }

        [NotEmpty, Required]
        public Guid EmpresaId { get; set; }

        [Required, StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Descricao { get; set; }

        /// <summary>
        /// Not Required, so a null Sigla passes; only strings longer than 6 characters fail.
        /// </summary>
        [StringLength(6, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Sigla { get; set; }

        /// <summary>
        /// A plain decimal, so an omitted Fator deserializes as 0 rather than null.
        /// </summary>
        [Required]
        public decimal Fator { get; set; }
    }
}
