/*
 * Links a sector and a hall to a list of processes plus a preparation time in minutes; sector,
 * hall and processes are embedded objects, not ids.
 */
using MongoDB.Bson.Serialization.Attributes;
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.Entity.Models;

namespace Callebex.Shared.Model.Entity.Setores.ProcessosSetor;

[BsonIgnoreExtraElements]
public class ProcessoSetorEntity: DefaultEntityEmpresaModel
{
    public int MinutosDePreparo { get; set; }
    public SetorProcessoEntity Setor { get; set; }
    public ProcessoSalaoEntity Salao { get; set; }
    public List<ProcessosEntity> Processos { get; set; }
}
