/*
 * One refund attempt on a transaction: card details, request and confirmation dates, code, NSU and
 * further codes, receipt texts, amount, status and operator message. TransacaoDto keeps these in a
 * list, so one transaction can record several refunds; Status starts at Pendente.
 */
using SolmeRia.Shared.Model.Enum;
using System;
using System.Collections.Generic;

namespace SolmeRia.Shared.Model.Transacao;

public class EstornoDto
{
    public string Bandeira { get; set; }
    public string NumeroCartao { get; set; }
    public int? QtdParcelas { get; set; }
    public string Adquirente { get; set; }
    public System.DateTime? DataSolicitacao { get; set; }
    public string Codigo { get; set; }
    public string NSU { get; set; }
    public Dictionary<string, string> Codigos { get; set; }
    public System.DateTime? DataConfirmacao { get; set; }
    public string ViaEstabelecimento { get; set; }
    public string ViaCliente { get; set; }
    public decimal Valor { get; set; }
    public StatusEstornoEnum Status { get; set; }
    public string MensagemOperador { get; set; }
}
