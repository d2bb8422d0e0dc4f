using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Pedidos.V2.Transferir
{
    /// <summary>
    /// Classe única para realizar o processo de transferência de um produto dentro do Pedido de um Local para outro
    /// </summary>
    public class PedidoProdutoTranferirDTO
    {
        /// <summary>
        /// Campo que recebe os ids dos produtos que serão transferidos
        /// </summary>
        [JsonProperty("produtosIds")] 
        public List<Guid?> ProdutosIds { get; set; }

        /// <summary>
        /// Informações de onde o produto será transferido para um pedido dentro dessa comanda que será informada.
        /// </summary>
        [JsonProperty("destino")] 
        public DestinoDTO Destino { get; set; }
    }
}
