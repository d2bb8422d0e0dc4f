/*
 * Product code bound to a product and a grade. Unlike ProdutoCodigoDtoV1 it has no Tipo, but it
 * adds the nullable IsEanTrib, Fator, PrecoFixo and PercTabela.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Codigo.V2
{
    public class ProdutoCodigoDto
    {
        public Guid? Id { get; set; }

        [Required]
        [NotEmptyAttribute]
        public Guid ProdutoId { get; set; }

        [Required]
        [NotEmptyAttribute]
        public Guid ProdutoGradeId { get; set; }

        /// <summary>
        /// Required rejects null, empty or whitespace text, and StringLength caps it at 60
        /// characters.
        /// </summary>
        [Required]
        [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Codigo { get; set; }
        public bool? IsEanTrib { get; set; }
        public decimal? Fator { get; set; }
        public decimal? PrecoFixo { get; set; }
        public decimal? PercTabela { get; set; }
    }
}
