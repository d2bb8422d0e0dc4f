/*
 * One equipment entry of a production process: description, path, model, column count, a user name
 * and password string, and QuantidadeVias.
 */
using MongoDB.Bson.Serialization.Attributes;
using Callebex.Tools.EF.Repository;

namespace Callebex.Shared.Model.Entity.Setores.ProcessosSetor;

[BsonIgnoreExtraElements]
public class ProcessoEquipamentoEntity : EntityIdModel
{
    public string Descricao { get; set; }
    public string Caminho { get; set; }
    public string Modelo { get; set; }
    /// <summary>
    /// Colunas and QuantidadeVias are plain ints with no range enforced here.
    /// </summary>
    public int Colunas { get; set; }
    public string Usuario { get; set; }
    public string Senha { get; set; }
    public int QuantidadeVias { get; set; }
}
