/*
 * Names the integrator and client credential behind an order; CodigoAplicacao is nullable, so an
 * order without an application code is representable.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace Callebex.Shared.Model.Entity.Pedidos.DadosIntegracao;

[BsonIgnoreExtraElements]
public class PedidoDadosIntegracaoEntity 
{
    public string NomeIntegrador { get; set; }
    public string CnpjIntegrador { get; set; }
    public string CredencialCliente { get; set; }
    public int? CodigoAplicacao { get; set; }
}
