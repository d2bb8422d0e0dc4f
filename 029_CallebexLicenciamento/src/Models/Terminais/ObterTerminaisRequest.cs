/*
 * Filter for listing terminals. It inherits paging from PaginacaoRequest and adds optional
 * contract, client, key, operating system, version, active-contract, terminal status and type
 * filters, plus a free-text Query.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Callebex.Licenciamento.Shared.Enums;
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Licenciamento.Models.Terminais
{
    public class ObterTerminaisRequest : PaginacaoRequest
    {
        public Guid? ContratoId { get; set; }
        public Guid? ClienteId { get; set; }

        public string? Chave { get; set; }
        public string? SistemaOperacional { get; set; }
        
        public string? Versao { get; set; }
        public bool? ContratoAtivo { get; set; }
        /// <summary>
        /// A collection, so several statuses can be given at once. It has no initializer, so it
        /// stays null when omitted.
        /// </summary>
        public ICollection<StatusTerminalEnum> SituacaoTerminal { get; set; }
        public string? TipoTerminal { get; set; }
        
        public string? Query { get; set; }

    }

}
