/*
 * One terminal under a contract: type, key, description, local and public IP, machine, version,
 * operating system, first and last access times, the QAcessos count, disk serial and a
 * StatusTerminalEnum status.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Terminais
{
    public class TerminalDto
    {
        public Guid Id { get; set; }
        public Guid ContratoId { get; set; }
        /// <summary>
        /// The MaxLength caps, which run from 20 for Tipo to 200 for Chave, Descricao and
        /// SistemaOperacional, apply wherever data-annotation validation runs on this type.
        /// </summary>
        [MaxLength(20)]
        public string Tipo { get; set; }
        [MaxLength(200)]
        public string Chave { get; set; }
        [MaxLength(200)]
        public string? Descricao { get; set; }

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

        public DateTime? PrimeiroAcesso { get; set; }

        public DateTime? UltimoAcesso { get; set; }

        public int QAcessos { get; set; }

        /// <summary>
        /// Carries no MaxLength here, while TerminalHistoricoDto caps SerialHd at 200.
        /// </summary>
        public string? SerialHd { get; set; }
        public StatusTerminalEnum Status { get; set; }
    }

}
