/*
 * Print state of one piece of equipment for a product step: the equipment's id, its description
 * and a TipoPedidoImpressaoSituacaoEnum status.
 */
using MongoDB.Bson.Serialization.Attributes;
using Callebex.Shared.Base.Models;
using Callebex.Tools.EF.Repository;

namespace Callebex.Shared.Model.Entity.Setores.ProdutoSetor;

[BsonIgnoreExtraElements]
public class ProcessoProdutoEquipamentoEntity : EntityIdModel
{
    public Guid EquipamentoId { get; set; }
    public string Descricao { get; set; }
    public CallebexEnumSerializeDTO<TipoPedidoImpressaoSituacaoEnum> Status { get; set; }
}
