/*
 * Summary of a price table with its id, name and optional seller, without the per-system lists.
 */
using System;

namespace Callebex.Licenciamento.Models.TabelaPreco
{
    public class TabelaPrecoResumoResponse
    {
        public Guid Id { get; set; }
        public string Nome { get; set; }
        public Guid? VendedorId { get; set; }
        public string VendedorNome { get; set; }
    }
}
