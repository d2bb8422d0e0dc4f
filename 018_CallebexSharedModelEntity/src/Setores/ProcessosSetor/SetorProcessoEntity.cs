/*
 * A sector entry with an image Uri and description, keyed through EntityIdModel and embedded in
 * ProcessoSetorEntity.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Callebex.Tools.EF.Repository;

namespace Callebex.Shared.Model.Entity.Setores.ProcessosSetor;

[BsonIgnoreExtraElements]
public class SetorProcessoEntity: EntityIdModel
{
    public Uri UriImage { get; set; }
    public string Descricao { get; set; }
}
