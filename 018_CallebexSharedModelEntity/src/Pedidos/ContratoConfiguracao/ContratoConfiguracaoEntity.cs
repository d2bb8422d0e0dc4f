/*
 * Keeps one company-scoped counter in a ulong, so the value cannot be negative.
 */
using MongoDB.Bson.Serialization.Attributes;
using Callebex.Shared.Model.Entity.Models;

namespace Callebex.Shared.Model.Entity.Pedidos.ContratoConfiguracao;

[BsonIgnoreExtraElements]
public class ContratoConfiguracaoEntity: DefaultEntityEmpresaModel
{
    public ulong UltimoCodigoPedido { get; set; }
}
