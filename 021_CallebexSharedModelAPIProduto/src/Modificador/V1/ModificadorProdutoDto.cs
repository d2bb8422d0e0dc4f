/*
 * Links one product variation to a modifier, with a display order and an optional value.
 */
using System;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Modificador.V1
{
    public class ModificadorProdutoDto
    {
        public Guid? Id { get; set; }

        [NotEmpty]
        public Guid ModificadorId { get; set; }

        [NotEmpty]
        public Guid ProdutoGradeId { get; set; }

        public int Ordem { get; set; }

        /// <summary>
        /// Nullable, so an absent value stays distinct from 0.
        /// </summary>
        public decimal? Valor { get; set; }
    }
}
