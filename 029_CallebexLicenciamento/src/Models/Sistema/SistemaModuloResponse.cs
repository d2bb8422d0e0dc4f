/*
 * Output form of a system module, with the same members and MaxLength cap as SistemaModuloRequest
 * plus SistemaId.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Sistema
{
    public class SistemaModuloResponse
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Newtonsoft.Json's JsonIgnore drops SistemaId on both writing and reading with that
        /// library. System.Text.Json does not honor this attribute.
        /// </summary>
        [JsonIgnore]
        public Guid SistemaId { get; set; }
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public string? Descricao { get; set; }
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
