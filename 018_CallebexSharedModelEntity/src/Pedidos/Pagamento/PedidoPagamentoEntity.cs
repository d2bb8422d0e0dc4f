/*
 * One payment of an order, with its mode and situation wrapped in CallebexEnumSerializeDTO and its
 * Id from EntityIdModel.
 */
using MongoDB.Bson.Serialization.Attributes;
using Callebex.Shared.Base.Models;
using Callebex.Tools.EF.Repository;

namespace Callebex.Shared.Model.Entity.Pedidos.Pagamento;

[BsonIgnoreExtraElements]
public class PedidoPagamentoEntity : EntityIdModel
{
    public string ReferenceId { get; set; }
    public string PagamentoDescricao { get; set; }
    public decimal ValorPago { get; set; }
    public string PagamentoPessoa { get; set; }
    /// <summary>
    /// Transacoes is a list of object, so entries have no fixed shape, and it starts null.
    /// </summary>
    public List<object> Transacoes { get; set; }
    public bool PagamentoAReceber { get; set; }
    /// <summary>
    /// ValorPago and ValorTroco are both stored as given; this class derives neither from the
    /// other.
    /// </summary>
    public decimal ValorTroco { get; set; }
    public CallebexEnumSerializeDTO<PagEnum> TpMod { get; set; }
    public CallebexEnumSerializeDTO<TipoPedidoPagamentoSituacaoEnum> Situacao { get; set; }
}
