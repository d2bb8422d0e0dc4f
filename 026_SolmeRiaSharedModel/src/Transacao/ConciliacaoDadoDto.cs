/*
 * Reconciliation record for one side of a split: source, optional date and reconciliation id.
 */
using SolmeRia.Shared.Model.Enum;

namespace SolmeRia.Shared.Model.Transacao;

public class ConciliacaoDadoDto
{
    public OrigemConciliacaoEnum Origem { get; set; }
    public System.DateTime? DataConciliacao { get; set; }
    public System.Guid ConciliacaoId { get; set; }
}
