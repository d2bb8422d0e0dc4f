/*
 * Request body that moves a set of order products to a destination given by tab id, table id or
 * identifier. JsonProperty fixes each camelCase field name under Newtonsoft.Json.
 */
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Pedidos.V2.Transferir;

public class DestinoDTO
{
    [JsonProperty("comandaId")]
    public Guid? ComandaId { get; set; }

    [JsonProperty("mesaId")]
    public Guid? MesaId { get; set; }

    [JsonProperty("identificador")]
    public string Identificador { get; set; }
}
public class PedidoProdutoTranferirDTO
{
    [JsonProperty("produtosIds")]
    public List<Guid?> ProdutosIds { get; set; }

    [JsonProperty("destino")]
    public DestinoDTO Destino { get; set; }
}
