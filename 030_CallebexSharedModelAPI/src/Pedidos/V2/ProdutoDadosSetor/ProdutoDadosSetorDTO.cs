/*
 * Holds one product line with its prices, plus child lines of the same type, forming a tree.
 */
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Pedidos.V2.ProdutoDadosSetor
{
    public class ProdutoDadosSetorDTO
    {
        public string Vendedor { get; set; }
        public string Descricao { get; set; }
        public string Observacao { get; set; }
        public string CodigoBarra { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValorTotal { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorAdicional { get; set; }
        public decimal ValorTotalSubItens { get; set; }
        /// <summary>
        /// Each child has this same type, so nesting has no fixed depth; the list stays null unless
        /// assigned.
        /// </summary>
        public List<ProdutoDadosSetorDTO> SubItens { get; set; }
    }
}
