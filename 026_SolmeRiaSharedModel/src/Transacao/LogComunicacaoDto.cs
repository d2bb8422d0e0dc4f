/*
 * One log entry tied to a transaction and establishment document; Tipo says which of
 * DadosComunicacao, DadosException or DadosTrace the TransacaoDto helpers filled, and they leave
 * the other two null.
 */
using SolmeRia.Shared.Model.Enum;
using System;
using System.Collections.Generic;
using Callebex.Tools.Core.Attributes;
using Callebex.Tools.Core.CallebexException;

namespace SolmeRia.Shared.Model.Transacao;

public class LogComunicacaoDto
{
    public Guid Id { get; set; }
    public Guid TransacaoId { get; set; }
    [CpfCnpj]
    public string EcCpfCnpj { get; set; }
    public TipoLogEnum Tipo { get; set; }
    public string Mensagem { get; set; }
    public LogDadosComunicacaoDto DadosComunicacao { get; set; }
    public CallebexProblemDetails DadosException { get; set; }
    public Dictionary<string, string> DadosTrace { get; set; }
    public DateTime Data { get; set; }
}
