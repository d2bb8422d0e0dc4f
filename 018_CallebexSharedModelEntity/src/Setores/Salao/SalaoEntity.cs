/*
 * A company-scoped hall with description, status, Balcao and its tables.
 */
using MongoDB.Bson.Serialization.Attributes;
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.Entity.Models;
using Callebex.Shared.Model.Entity.Setores.Mesa;

namespace Callebex.Shared.Model.Entity.Setores.Salao;

[BsonIgnoreExtraElements]
public class SalaoEntity : DefaultEntityEmpresaModel
{
    public SalaoEntity()
    {
        // Mesas starts as an empty list, so a new hall has no tables and tables can be added with
        // no null check.
        Mesas = new List<MesasDadosEntity>();
    }
    public string Descricao { get; set; }
    public CallebexEnumSerializeDTO<TipoStatusSalaoEnum> Status { get; set; }
    public CallebexEnumSerializeDTO<TipoBalcaoSalaoEnum> Balcao { get; set; }
    public List<MesasDadosEntity> Mesas { get; set; }
}
