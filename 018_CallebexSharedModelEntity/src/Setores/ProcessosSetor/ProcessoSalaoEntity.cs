/*
 * A hall entry with description, status and Balcao, like SalaoEntity but keyed through
 * EntityIdModel and without tables, embedded in ProcessoSetorEntity.
 */
using MongoDB.Bson.Serialization.Attributes;
using Callebex.Shared.Base.Models;
using Callebex.Tools.EF.Repository;

namespace Callebex.Shared.Model.Entity.Setores.ProcessosSetor;

[BsonIgnoreExtraElements]
public class ProcessoSalaoEntity : EntityIdModel
{
    public string Descricao { get; set; }
    public CallebexEnumSerializeDTO<TipoStatusSalaoEnum> Status { get; set; }
    public CallebexEnumSerializeDTO<TipoBalcaoSalaoEnum> Balcao { get; set; }
}
