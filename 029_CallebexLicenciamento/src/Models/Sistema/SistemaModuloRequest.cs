/*
 * Input for one module of a system: code, name, optional description, decimal minimum, maximum and
 * default quantities, a calculation type with an optional base module code, a control type, and an
 * optional terminal type of at most 20 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Sistema
{
    public class SistemaModuloRequest
    {
        public Guid Id { get; set; }
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public string? Descricao { get; set; }
        /// <summary>
        /// Decimals here, while PlanoModuloResponse holds these quantities as ints.
        /// </summary>
        public decimal QuantidadeMinima { get; set; }
        public decimal QuantidadeMaxima { get; set; }
        public decimal QuantidadePadrao { get; set; }
        public EnumTipoCalculo TipoCalculo { get; set; }
        public string? CodModuloBaseCalculo { get; set; }
        public TipoControleModuloEnum TipoControle { get; set; }
        [MaxLength(20)]
        public string? TipoTerminal { get; set; }
    }
}
