/*
 * Ties a QR code and a reference string to one comanda through ComandaId, under the company scope
 * from DefaultEntityEmpresaModel.
 */
using MongoDB.Bson.Serialization.Attributes;
using Callebex.Shared.Model.Entity.Models;

namespace Callebex.Shared.Model.Entity.Setores.Comanda;

[BsonIgnoreExtraElements]
public class ComandaVinculadaEntity: DefaultEntityEmpresaModel
{
    public string QrCode { get; set; }
    public Guid ComandaId { get; set; }
    public string ReferenciaId { get; set; }
}
