/*
 * A full transaction: the TransacaoRequest fields plus id, authorization, QR code, status, splits,
 * refunds and an in-memory communication log. The three Log helpers each build a LogComunicacaoDto
 * stamped with this transaction's current Id and EcCpfCnpj, a fresh Guid and local time, store the
 * message in MensagemOperador, then append it through Log. TransacaoEstornarIntegracaoRequest
 * wraps a transaction with a refund integration id and an optional refund amount.
 */
using SolmeRia.Shared.Model.Enum;
using System;
using System.Collections.Generic;
using Callebex.Tools.Core.Attributes;
using Callebex.Tools.Core.CallebexException;

namespace SolmeRia.Shared.Model.Transacao;

public class TransacaoDto : TransacaoRequest
{
    public Guid Id { get; set; }
    public string IntegracaoId { get; set; }
    public Guid CredencialId { get; set; }
    public AutorizacaoDto Autorizacao { get; set; }
    public string MensagemOperador { get; set; }
    public List<LogComunicacaoDto> LogComunicacao { get; set; }
    public QrCodeDto QrCode { get; set; }
    public DateTime? Expiracao { get; set; }
    public StatusTransacaoEnum Status { get; set; }
    public List<SplitDto> Split { get; set; }
    public List<EstornoDto> Estornos { get; set; }

    /// <summary>
    /// Creates the list on first use, so logging works even when LogComunicacao was never set, as
    /// right after construction.
    /// </summary>
    public void Log(LogComunicacaoDto dto)
    {
        LogComunicacao ??= new();

        LogComunicacao.Add(dto);
    }

    public void LogTrace(string mensagem, Dictionary<string, string>? dadosTrace = null)
    {
        // Overwrites any earlier message, so after several calls MensagemOperador holds the most
        // recent one.
        MensagemOperador = mensagem;

        // Id is copied at this moment, so entries logged before Id is assigned keep Guid.Empty as
        // their TransacaoId.
        Log(new LogComunicacaoDto
        {
            Tipo = TipoLogEnum.Trace,
            EcCpfCnpj = EcCpfCnpj,
            Data = DateTime.Now,
            Id = Guid.NewGuid(),
            Mensagem = mensagem,
            TransacaoId = Id,
            DadosTrace = dadosTrace
        });
    }
    /// <summary>
    /// e must not be null, since e.GetType() would throw; when there is no inner exception, both
    /// inner entries are stored as null.
    /// </summary>
    public void LogException(string mensagem, Exception e)
    {
        MensagemOperador = mensagem;

        Log(new LogComunicacaoDto
        {
            Tipo = TipoLogEnum.Exception,
            EcCpfCnpj = EcCpfCnpj,
            Data = DateTime.Now,
            Id = Guid.NewGuid(),
            Mensagem = mensagem,
            TransacaoId = Id,
            DadosException = new()
            {
                Title = e.Message,
                Detail = e.StackTrace,
                Type = e.GetType().Name,
                Extensions = new Dictionary<string, object?>
                {
                    { "InnerException", e.InnerException?.Message },
                    { "InnerExceptionDetail", e.InnerException?.StackTrace }
                },
            },
        });
    }

    public void LogHttpRequest(string mensagem, ComunicacaoEnum tipo, string endpoint, string request,
        string response, int statusCode)
    {
        MensagemOperador = mensagem;

        Log(new LogComunicacaoDto
        {
            Tipo = TipoLogEnum.Comunicacao,
            EcCpfCnpj = EcCpfCnpj,
            Data = DateTime.Now,
            Id = Guid.NewGuid(),
            Mensagem = mensagem,
            TransacaoId = Id,
            DadosComunicacao = new()
            {
                Tipo = tipo,
                Endpoint = endpoint,
                Request = request,
                Response = response,
                StatusCode = statusCode
            }
        });
    }
}

public class TransacaoEstornarIntegracaoRequest
{
    public string IntegracaoIdEstorno { get; set; }
    public decimal? ValorEstorno { get; set; }
    public TransacaoDto Transacao { get; set; }
}
