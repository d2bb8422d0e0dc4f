/*
 * Product line data that fills the [produto.*] placeholders. Each product can carry a tree of
 * subitems, and TpStatus is printed by its name.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Shared.ImpressaoSetor
{
    public class Produto
    {
        public string NItem { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public string Medida { get; set; }
        public decimal Quantidade { get; set; }
        public decimal Valor { get; set; }
        public string Observacao { get; set; }
        public string Vendedor { get; set; }
        public string Setor { get; set; }
        public DateTime? DataLancamento { get; set; }
        public TpStatus Status { get; set; }
        public List<SubItem> SubItens { get; set; }
    }

    /// <summary>
    /// Printed through string interpolation, so the output shows "Item" or "Cancelamento", not 0 or
    /// 1.
    /// </summary>
    public enum TpStatus
    {
        Item = 0,
        Cancelamento = 1
    }

}
