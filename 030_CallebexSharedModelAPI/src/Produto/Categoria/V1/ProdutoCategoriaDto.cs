/*
 * Product category as created or edited, with an optional parent for nesting and length limits on
 * its text fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Categoria.V1
{
    public class ProdutoCategoriaDto
    {
        /// <summary>
        /// Id and ContratoId are nullable, so a category may be sent without them.
        /// </summary>
        public Guid? Id { get; set; }

        public Guid? ContratoId { get; set; }

        [NotEmptyAttribute]
        public Guid? CategoriaPaiId { get; set; }

        /// <summary>
        /// Required also rejects empty or whitespace text, and Nome is capped at 120 characters.
        /// Descricao allows 250 and Cor allows 60, and both accept null.
        /// </summary>
        [Required]
        [StringLength(120, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Nome { get; set; }

        [StringLength(250, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Descricao { get; set; }

        [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Cor { get; set; }

        public bool Ativo { get; set; }

        public string BreadCrumbs { get; set; }

        public string Foto { get; set; }

        public int? Ordem { get; set; }

        public TipoExibicaoCategoriaEnum TipoExibicao { get; set; }
    }
}
