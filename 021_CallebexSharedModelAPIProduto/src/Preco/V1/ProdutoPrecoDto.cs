/*
 * Price of one product variation in one price table, with the ids that locate it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Preco.V1
{
    public class ProdutoPrecoDto
    {
        [NotEmpty]
        public Guid? Id { get; set; }

        [Required, NotEmpty]
        public Guid ProdutoId { get; set; }

        [Required, NotEmpty]
        public Guid ProdutoGradeId { get; set; }

        [Required, NotEmpty]
        public Guid TabelaPrecoId { get; set; }

        /// <summary>
        /// Non-nullable, so a missing price deserializes as 0.
        /// </summary>
        public decimal VPreco { get; set; }
    }
}
