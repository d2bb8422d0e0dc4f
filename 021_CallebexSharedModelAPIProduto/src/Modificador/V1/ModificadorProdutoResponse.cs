/*
 * Product link as returned, giving the variation name as text next to its id.
 */
using System;

namespace Callebex.Shared.Model.API.Produto.Modificador.V1
{
    public class ModificadorProdutoResponse
    {
        public Guid? Id { get; set; }

        public Guid ModificadorId { get; set; }

        public Guid ProdutoGradeId { get; set; }

        /// <summary>
        /// ModificadorProdutoCompletoResponse hides this string with its detail object.
        /// </summary>
        public string ProdutoGrade { get; set; }

        public int Ordem { get; set; }

        public decimal? Valor { get; set; }
    }
}
