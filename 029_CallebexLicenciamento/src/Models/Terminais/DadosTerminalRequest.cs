/*
 * Describes a terminal in a request: optional contract, terminal type, key, domain and document,
 * then machine facts such as disk serial, local and public IP, machine name, version and operating
 * system. It also carries old and encrypted keys and three flags, VincularChave, DetalharModulos
 * and DetalharClientes.
 */
using System;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Terminais
{

    public class DadosTerminalRequest
    {
        public Guid? ContratoId { get; set; }
        public string TpTerm { get; set; }
        public string? Chave { get; set; }
        public string? Dominio { get; set; }
        public string? Documento { get; set; }

        public string SerialHd { get; set; }
        public string Ip { get; set; }
        public string IpPublico { get; set; }
        public string NomeMaquina { get; set; }
        public string Descricao { get; set; }
        public string? Versao { get; set; }
        public string? SistemaOperacional { get; set; }
        public string? ChaveAntiga { get; set; }
        public string? ChaveCript { get; set; }
        public bool VincularChave { get; set; }
        public bool DetalharModulos { get; set; }
        public bool DetalharClientes { get; set; }
    }
}
