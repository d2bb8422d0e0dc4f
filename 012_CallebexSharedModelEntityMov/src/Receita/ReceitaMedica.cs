/*
 * Pairs a Receita with nSeq on an EntityIdModel base; unknown stored fields are ignored.
 */
using MongoDB.Bson.Serialization.Attributes;
using Callebex.Tools.EF.Repository;

namespace Callebex.Shared.Model.Entity.Mov.Receita;

[BsonIgnoreExtraElements]
public class ReceitaMedica : EntityIdModel
{
    public int nSeq { get; set; }

    public Receita Receita { get; set; }
}
