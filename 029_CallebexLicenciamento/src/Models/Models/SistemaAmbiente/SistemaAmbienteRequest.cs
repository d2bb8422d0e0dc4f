/*
 * Environment entry for a system: a name of up to 100 characters and a value of up to 500, with an
 * optional reseller id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Intrinsics;

namespace Callebex.Licenciamento.Models.Models.SistemaAmbiente
{
    public class SistemaAmbienteRequest
    {
        public Guid Id { get; set; }
        public Guid SistemaId { get; set; }

        [MaxLength(100)]
        public string Nome { get; set; }

        [MaxLength(500)]
        public string Valor { get; set; }
        public Guid? RevendaId { get; set; }
    }
}
