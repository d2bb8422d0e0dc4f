/*
 * Lists the stages a referral interaction can be in, from available through contact, visit and
 * proposal to finished, invalidated or cancelled. Each stage carries a Portuguese display label in
 * its Description attribute. Because the enum is int-backed, renumbering a member changes the
 * integer that any caller reads or writes for it.
 */
using System.ComponentModel;

namespace Callebex.Licenciamento.Shared.Enums;

public enum StatusIndicacaoInteracaoEnum : int
{
    [Description("Indicação Disponível")]
    Disponivel = 0,

    [Description("Validando entrada")]
    ValidandoEntrada = 1,


    /// <summary>
    /// Numbering jumps from 1 to 10, then to 20, 100 and 120, so the members form the bands 0–1,
    /// 10, 20–24, 100–103 and 120–122.
    /// </summary>
    [Description("Interação Iniciada")]
    InteracaoIniciada = 10,

    [Description("Retorno Interno")]
    RetornoInterno = 20,

    [Description("Contato realizado")]
    ContatoRealizado = 21,

    [Description("Visita Marcada")]
    VisitaMarcada = 22,

    [Description("Visita Realizada")]
    VisitaRealizada = 23,

    [Description("Proposta Enviada")]
    PropostaEnviada = 24,

    [Description("Proposta Recusada")]
    PropostaRecusada = 100,

    [Description("Proposta Aceita")]
    PropostaAceita = 101,

    [Description("Cancelamento solicitado")]
    CancelamentoSolicitado = 102,

    [Description("Invalidez solicitada")]
    InvalidezSolicitada = 103,

    [Description("Processo finalizado")]
    Finalizado = 120,

    [Description("Indicação invalidada")]
    Invalidado = 121,

    [Description("Processo cancelado")]
    Cancelado = 122
}
