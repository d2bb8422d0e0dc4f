/*
 * One step in a product's production path, with its name, ProcessoProducao number, equipment list
 * and a confirmation Uri, keyed through EntityIdNullableModel.
 */
using MongoDB.Bson.Serialization.Attributes;
using Callebex.Shared.Model.Entity.Models;

namespace Callebex.Shared.Model.Entity.Setores.ProdutoSetor;

[BsonIgnoreExtraElements]
public class ProcessoProdutoSetorEntity: EntityIdNullableModel
{
    public string Processo { get; set; }
    public int ProcessoProducao { get; set; }
    public List<ProcessoProdutoEquipamentoEntity> Equipamento { get; set; }
    public Uri UriConfirmacao { get; set; }
}
