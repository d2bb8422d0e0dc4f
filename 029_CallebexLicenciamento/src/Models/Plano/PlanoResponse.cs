/*
 * Full plan for output. It mirrors PlanoRequest with every value-type member made nullable, adds
 * the reseller's name and document and the system's name, and returns its modules as
 * PlanoModuloResponse items.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Licenciamento.Models.Plano
{
    public class PlanoResponse
	{
		public Guid? Id { get; set; }
		public Guid? RevendaId { get; set; }
        public string RevendaNome { get; set; }
		public string RevendaDoc { get; set; }
		public decimal? ValorDe { get; set; }
		public decimal? ValorPor { get; set; }
		public string Nome { get; set; }
		public string? Descricao { get; set; }
		public int? DiasValidade { get; set; }
		public int? Status { get; set; }
		public Guid? SistemaId { get; set; }
		public string SistemaNome { get; set; }
		public List<PlanoModuloResponse> Modulos { get; set; }
	}
}
