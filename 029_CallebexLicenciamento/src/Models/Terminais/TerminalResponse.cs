/*
 * Extends TerminalDto with the owning client's id, name and document, the domain and an optional
 * SenhaOffline.
 */
using System;

namespace Callebex.Licenciamento.Models.Terminais
{
    public class TerminalResponse : TerminalDto
    {
        public Guid ClienteId { get; set; }
        public string ClienteNome { get; set; }
        public string ClienteDoc { get; set; }
        public string? Dominio { get; set; }
        public string? SenhaOffline { get; set; }
    }
}
