/*
 * Holds one named value tied to a system by SistemaId, with MaxLength limiting Nome to 100
 * characters and Valor to 500.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Sistema
{
    public class SistemaAmbienteDto
    {
        public Guid Id { get; set; }
        public Guid SistemaId { get; set; }
        [MaxLength(100)]
        public string Nome { get; set; }
        [MaxLength(500)]
        public string Valor { get; set; }
        
    }
}
