/*
 * Kinds of outbound communication recorded in communication log entries.
 */
namespace SolmeRia.Shared.Model.Enum;

public enum ComunicacaoEnum
{
    Autenticacao,
    Transacao,
    Consulta,
    Split,
    Webhook,
    RegistrarEc,
}
