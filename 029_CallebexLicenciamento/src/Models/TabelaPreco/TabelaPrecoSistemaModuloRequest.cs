/*
 * One module's price row in a table request: nullable Valor and PercAdicional, with the table and
 * module ids.
 */
using System;

namespace Callebex.Licenciamento.Models.TabelaPreco
{
    public class TabelaPrecoSistemaModuloRequest
    {
        public Guid Id { get; set; }
        public decimal? Valor { get; set; }
        public decimal? PercAdicional { get; set; }
        public Guid TabelaPrecoId { get; set; }
        public Guid ModuloId { get; set; }
    }
}
