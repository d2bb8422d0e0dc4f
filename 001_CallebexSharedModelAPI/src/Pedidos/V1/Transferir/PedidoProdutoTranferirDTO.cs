/*
 * Pairs the ids of the item lines to move with one DestinoDTO; the list type allows null entries.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Pedidos.V1.Transferir
{
    public class PedidoProdutoTranferirDTO
    {

        [JsonProperty("produtosIds")]
        public List<Guid?> ProdutosIds { get; set; }

        [JsonProperty("destino")]
        public DestinoDTO Destino { get; set; }

    }
}
