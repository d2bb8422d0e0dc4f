/*
 * Input for a price table: id, name, and per-system module prices given as
 * TabelaPrecoSistemaRequest items.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Licenciamento.Models.TabelaPreco
{
    public class TabelaPrecoRequest
    {
        public Guid Id { get; set; }
        public string Nome { get; set; }
        public ICollection<TabelaPrecoSistemaRequest> Sistemas { get; set; }
    }
}
