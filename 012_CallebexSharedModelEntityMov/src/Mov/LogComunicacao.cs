/*
 * One communication log entry with its type, exchange data, exception text, trace lines and
 * timestamp; Movimentacao keeps a list of them.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Shared.Model.Entity.Mov.Mov;

public class LogComunicacao
{
    public TipoLogComunicacao Tipo { get; set; }
    public LogDadosComunicacao DadosComunicacao { get; set; }
    public string DadosException { get; set; }
    public List<string> DadosTrace { get; set; }
    public DateTime Data { get; set; }
}
