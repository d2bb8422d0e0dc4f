/*
 * Two views of a system environment: a short one with id, name and optional reseller, and a full
 * one that adds the system id and name, the value and the reseller name.
 */
using System;

namespace Callebex.Licenciamento.Models.Models.SistemaAmbiente
{
    public class SistemaAmbienteResumoResponse
    {
        public Guid Id { get; set; }

        public string Nome { get; set; }

        public Guid? RevendaId { get; set; }
    }

    public class SistemaAmbienteResponse
    {
        public Guid Id { get; set; }
        public Guid SistemaId { get; set; }

        public string SistemaNome { get; set; }
        public string Nome { get; set; }
        public string Valor { get; set; }
        public Guid? RevendaId { get; set; }
        public string RevendaNome { get; set; }
    }
}
