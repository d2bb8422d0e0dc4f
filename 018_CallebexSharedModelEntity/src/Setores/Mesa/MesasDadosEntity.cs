/*
 * A table record holding only a code and a status; SalaoEntity embeds a list of these as Mesas.
 */
using MongoDB.Bson.Serialization.Attributes;
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.Entity.Models;

namespace Callebex.Shared.Model.Entity.Setores.Mesa;

[BsonIgnoreExtraElements]
public class MesasDadosEntity: DefaultEntityEmpresaModel
{
    public CallebexEnumSerializeDTO<TipoStatusMesaEnum> Status { get; set; }
    public string Codigo { get; set; }
}
