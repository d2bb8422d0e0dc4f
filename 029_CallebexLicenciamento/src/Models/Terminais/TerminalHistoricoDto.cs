/*
 * One history record of a terminal, keyed by TerminalId. It holds the same machine facts as
 * TerminalDto with the same length caps, plus a DataAcesso time, a status and an Observacao of up
 * to 1000 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Terminais
{
    public class TerminalHistoricoDto
    {
        public Guid Id { get; set; }
        public Guid TerminalId { get; set; }
        /// <summary>
        /// Nullable here but not in TerminalDto, so a history row may lack a type.
        /// </summary>
        [MaxLength(20)]
        public string? Tipo { get; set; }
        [MaxLength(200)]
        public string Chave { get; set; }
        [MaxLength(30)]
        public string? IpLocal { get; set; }
        [MaxLength(30)]
        public string? IpPublico { get; set; }
        [MaxLength(100)]
        public string? Maquina { get; set; }
        [MaxLength(100)]
        public string? Versao { get; set; }
        [MaxLength(200)]
        public string? SistemaOperacional { get; set; }
        [MaxLength(200)]
        public string? SerialHd { get; set; }
        /// <summary>
        /// Not nullable, unlike the access times on TerminalDto, so every entry has a DataAcesso.
        /// </summary>
        public DateTime DataAcesso { get; set; }
		public StatusTerminalEnum Status { get; set; }
        [MaxLength(1000)]
        public string? Observacao { get; set; }
    }
}
