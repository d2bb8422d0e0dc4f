/*
 * Holds one named parameter of a system, keyed by SistemaId, with the same shape and limits as
 * SistemaAmbienteDto: 100 characters for Nome and 500 for Valor.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Sistema
{
    public class SistemaParametroDto
    {
        public Guid Id { get; set; }
        public Guid SistemaId { get; set; }
        [MaxLength(100)]
        public string Nome { get; set; }
        [MaxLength(500)]
        public string Valor { get; set; }
        
    }
}
