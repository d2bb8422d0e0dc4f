/*
 * Authorization result: code and NSU plus further codes by key, card brand, number and
 * installments, an optional date, acquirer, merchant and customer receipt texts, and the amount
 * paid.
 */
using System.Collections.Generic;

namespace SolmeRia.Shared.Model.Transacao;

public class AutorizacaoDto
{
    public string Codigo { get; set; }
    public string NSU { get; set; }
    public Dictionary<string, string> Codigos { get; set; }
    public string Bandeira { get; set; }
    public string NumeroCartao { get; set; }
    public int? QtdParcelas { get; set; }
    public System.DateTime? DataAutorizacao { get; set; }
    public string Adquirente { get; set; }
    public string ViaEstabelecimento { get; set; }
    public string ViaCliente { get; set; }
    public decimal ValorPago { get; set; }
}
