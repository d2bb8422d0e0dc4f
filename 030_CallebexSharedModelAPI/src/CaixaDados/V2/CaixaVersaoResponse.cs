/*
 * Version string with its DAtualizacao timestamp, which is DateTime.MinValue when unset.
 */
using System;

namespace Callebex.Shared.Model.API.CaixaDados.V2
{
    public class CaixaVersaoResponse
    {
        public string? Versao { get; set; }
        public DateTime DAtualizacao { get; set; }
    }
}
