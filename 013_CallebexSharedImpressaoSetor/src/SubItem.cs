/*
 * A subitem of a product that can hold its own SubItens list, so subitems form a tree of any
 * depth.
 */
using System.Collections.Generic;

namespace Callebex.Shared.ImpressaoSetor
{
    public class SubItem
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public string Medida { get; set; }
        public decimal Quantidade { get; set; }
        public decimal Valor { get; set; }
        public string Observacao { get; set; }
        public List<SubItem> SubItens { get; set; }
    }

}
