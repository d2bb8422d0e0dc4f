/*
 * HTTP exchange details for a communication log: kind, endpoint, raw request and response text,
 * and status code.
 */
using SolmeRia.Shared.Model.Enum;

namespace SolmeRia.Shared.Model.Transacao;

public class LogDadosComunicacaoDto
{
    public ComunicacaoEnum Tipo { get; set; }
    public string Endpoint { get; set; }
    public string Request { get; set; }
    public string Response { get; set; }
    public int StatusCode { get; set; }
}
