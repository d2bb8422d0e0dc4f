/*
 * A company-scoped sector with a description, an image Uri and an ExternalId string, with unknown
 * stored fields ignored on MongoDB load.
 */
using MongoDB.Bson.Serialization.Attributes;
using Callebex.Shared.Model.Entity.Models;

namespace Callebex.Shared.Model.Entity.Setores.Setor;

[BsonIgnoreExtraElements]
public class SetorEntity: DefaultEntityEmpresaModel
{
    public string Descricao { get; set; }
    public Uri UriImage { get; set; }
    public string ExternalId { get; set; }
    
}
