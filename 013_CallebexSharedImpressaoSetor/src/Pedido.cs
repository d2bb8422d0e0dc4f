/*
 * Order data that fills the [pedido.*] placeholders in the printed output. Each order owns its
 * customer and its products, and the renderer reads both without null checks.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Shared.ImpressaoSetor
{
    public class Pedido
    {
        public string Numero { get; set; }
        public string Serie { get; set; }
        public string Loja { get; set; }
        public string Documento { get; set; }
        public string Identificador { get; set; }
        public string Observacao { get; set; }
        public DateTime Data { get; set; }
        public string Mesa { get; set; }
        public string PosicaoMesa { get; set; }
        public string Comanda { get; set; }
        public string Vendedor { get; set; }
        public string Tipo { get; set; }
        public string SenhaCupom { get; set; }
        public Cliente Cliente { get; set; }
        /// <summary>
        /// The renderer loops over this list and its Count, so it must not be null; an empty list
        /// prints the order block with no product lines.
        /// </summary>
        public List<Produto> Produtos { get; set; }
    }

}
