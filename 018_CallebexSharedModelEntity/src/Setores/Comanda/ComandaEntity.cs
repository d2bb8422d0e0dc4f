/*
 * A company-scoped comanda with an RFId string, a code and a status.
 */
using MongoDB.Bson.Serialization.Attributes;
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.Entity.Models;

namespace Callebex.Shared.Model.Entity.Setores.Comanda;

[BsonIgnoreExtraElements]
public class ComandaEntity: DefaultEntityEmpresaModel
{
    /// <summary>
    /// The constructor gives Status a fresh wrapper, so a new comanda never starts with a null
    /// Status.
    /// </summary>
    public ComandaEntity()
    {
        Status = new CallebexEnumSerializeDTO<TipoStatusComandaEnum>();
    }
    public string RFId { get; set; }
    public string CodigoComanda { get; set; }
    public CallebexEnumSerializeDTO<TipoStatusComandaEnum> Status { get; set; }
}
