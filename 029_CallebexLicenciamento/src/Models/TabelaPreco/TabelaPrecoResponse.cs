/*
 * Output form of a price table. It adds the optional seller id and name to the per-system module
 * prices, which come as TabelaPrecoSistemaResponse items.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Licenciamento.Models.TabelaPreco
{
    public class TabelaPrecoResponse
    {
        public Guid Id { get; set; }
        public string Nome { get; set; }
        public Guid? VendedorId { get; set; }
        public string VendedorNome { get; set; }

        public List<TabelaPrecoSistemaResponse> Sistemas { get; set; }
    }
}
