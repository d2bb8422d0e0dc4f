/*
 * Summary of a plan: the same scalar fields as PlanoResponse, but non-nullable, plus reseller and
 * system names and no module list.
 */
using System;

namespace Callebex.Licenciamento.Models.Plano
{
    public class PlanoResumoResponse
    {
        public Guid Id { get; set; }
        public decimal ValorDe { get; set; }
        public decimal ValorPor { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// Declared without ?, though it is nullable in PlanoRequest and PlanoResponse.
        /// </summary>
        public string Descricao { get; set; }
        public int DiasValidade { get; set; }
        public int Status { get; set; }
        public Guid RevendaId { get; set; }
        public string RevendaNome { get; set; }
        public string RevendaDoc { get; set; }
        public Guid SistemaId { get; set; }
        public string SistemaNome { get; set; }
    }
}
