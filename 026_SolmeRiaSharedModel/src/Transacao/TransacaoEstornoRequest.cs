/*
 * Refund request carrying an optional Id, an ExternalId, a date and an optional amount.
 */
using System;

namespace SolmeRia.Shared.Model.Transacao;
public class TransacaoEstornoRequest
{
    public Guid? Id { get; set; }
    public string ExternalId { get; set; }
    public DateTime Data { get; set; }
    public decimal? Valor { get; set; }
}
