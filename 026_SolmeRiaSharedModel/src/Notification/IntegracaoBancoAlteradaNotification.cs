/*
 * Bus notification carrying an integration id, the transaction's creation date and the date it
 * changed.
 */
using System;
using Callebex.Tools.Bus;

namespace SolmeRia.Shared.Model.Notification;

public class IntegracaoBancoAlteradaNotification : ICallebexNotification
{
    public string IntegracaoId { get; set; }
    public DateTime DataCriacaoTransacao { get; set; }
    public DateTime DataAlteracao { get; set; }
}
