/*
 * Names a seller by name and nullable id for a list of product ids, which Newtonsoft serializes
 * under the key "produtosIds".
 */
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Pedidos.V2.AlterarVendedor
{
    public class PedidoAlterarVendedorDTO
    {
        public string Vendedor { get; set; }
        public Guid? VendedorId { get; set; }
        [JsonProperty("produtosIds")]
        public List<Guid?> ProdutosIds { get; set; }
    }
}
