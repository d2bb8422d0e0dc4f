/*
 * Product code bound to a product and a grade, with an optional code type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Codigo.V1
{
    public class ProdutoCodigoDtoV1
    {
        public Guid? Id { get; set; }

        [Required]
        [NotEmptyAttribute]
        public Guid ProdutoId { get; set; }

        [Required]
        [NotEmptyAttribute]
        public Guid ProdutoGradeId { get; set; }

        /// <summary>
        /// Required also rejects empty or whitespace text. At 61 characters it fails with a message
        /// naming Codigo and 60.
        /// </summary>
        [Required]
        [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Codigo { get; set; }
        [EnumValidator(typeof(TipoCodigoProdutoEnum))]
        public TipoCodigoProdutoEnum? Tipo { get; set; }
    }
}
