/*
 * One production step with its equipment, two print flags, a ProcessoProducao number and a status.
 */
using MongoDB.Bson.Serialization.Attributes;
using Callebex.Shared.Base.Models;
using Callebex.Tools.EF.Repository;

namespace Callebex.Shared.Model.Entity.Setores.ProcessosSetor;

[BsonIgnoreExtraElements]
public class ProcessosEntity: EntityIdModel
{
    /// <summary>
    /// Equipamentos starts as an empty list through target-typed new, so equipment can be added
    /// with no null check.
    /// </summary>
    public List<ProcessoEquipamentoEntity> Equipamentos { get; set; } = new ();
    public string Descricao { get; set; }
    public bool ImprimirCancelamento { get; set; }
    public bool ImprimirProcesso { get; set; }
    public int ProcessoProducao { get; set; }
    public CallebexEnumSerializeDTO<TipoStatusProcessoEnum> Status { get; set; }
}
