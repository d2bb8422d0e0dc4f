/*
 * Input for a plan: reseller, ValorDe and ValorPor values, name, optional description, validity
 * days, status, system and its modules as PlanoModuloRequest items.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Licenciamento.Models.Plano
{
    public class PlanoRequest
    {
        public Guid Id { get; set; }
        public Guid RevendaId { get; set; }
        public decimal ValorDe { get; set; }
        public decimal ValorPor { get; set; }
        public string Nome { get; set; }
        public string? Descricao { get; set; }
        public int DiasValidade { get; set; }
        /// <summary>
        /// A plain int, not an enum, here and in the plan responses.
        /// </summary>
        public int Status { get; set; }
        public Guid SistemaId { get; set; }
        public List<PlanoModuloRequest> Modulos { get; set; }
    }
}
