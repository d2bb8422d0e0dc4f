/*
 * Links a string key to one order id, under the company scope inherited from
 * DefaultEntityEmpresaModel.
 */
using MongoDB.Bson.Serialization.Attributes;
using Callebex.Shared.Model.Entity.Models;

namespace Callebex.Shared.Model.Entity.Pedidos.Pagamento;

[BsonIgnoreExtraElements]
public class PagamentoValidacaoEntity: DefaultEntityEmpresaModel
{
    public string Chave { get; set; }
    public Guid PedidoId { get; set; }
}
