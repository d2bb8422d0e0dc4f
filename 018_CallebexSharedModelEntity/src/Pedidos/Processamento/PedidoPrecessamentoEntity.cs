/*
 * Processing state of one order: last update time, last return text, a situation wrapper and a log
 * of entries.
 */
using MongoDB.Bson.Serialization.Attributes;
using Callebex.Shared.Base.Models;

namespace Callebex.Shared.Model.Entity.Pedidos.Processamento;

[BsonIgnoreExtraElements]
public class PedidoPrecessamentoEntity
{
    public PedidoPrecessamentoEntity()
    {
        // Log starts as an empty list, so entries can be added at once on a new instance.
        Log = new List<PedidoProcessamentoRetornoEntity>();
    }
    public DateTime DtUltimaAtualizacao { get; set; }
    public string UltimoRetorno { get; set; }
    public CallebexEnumSerializeDTO<TipoSituacaoProcessamentoPedido> Situacao { get; set; }
    public List<PedidoProcessamentoRetornoEntity> Log { get; set; }
}
