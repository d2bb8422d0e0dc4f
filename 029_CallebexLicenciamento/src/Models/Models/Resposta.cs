/*
 * Message structure: a code and text plus a list of per-field entries, each giving the field name,
 * its message and the value involved.
 */
using Microsoft.AspNetCore.Http;
using System.Collections.Generic;

namespace Callebex.Licenciamento.Models.Models
{
    public class Mensagens
    {
        public string Codigo { get; set; }
        public string Mensagem { get; set; }
        public List<Campos> Campos { get; set; }
    }

    public class Campos
    {
        public string Campo { get; set; }
        public string Mensagem { get; set; }
        public string Valor { get; set; }
    }
}
