using Newtonsoft.Json;
using System;

namespace Callebex.Shared.Model.API.Pedidos.V2.Transferir
{
    /// <summary>
    /// Informações do Destino do Produto para realizar a transferência do local do pedido.
    /// </summary>
    public class DestinoDTO
    {
        /// <summary>
        /// Caso queira transferir par auma comanda específica, informar esse campo.
        /// <para>Caso utilize o campo MesaId, deixar NULO.</para>
        /// </summary>
        [JsonProperty("comandaId")]
        public Guid? ComandaId { get; set; }
        
        /// <summary>
        /// Caso queira transferir para um novo pedido em uma mesa específica, utilizar esse campo.
        /// <para>Dessa maneira cairá na próxima comanda disponível que estiver na mesa informada.</para>
        /// <para>Caso utilize o campo ComandaId, deixar NULO.</para>
        /// </summary>
        [JsonProperty("mesaId")]
        public Guid? MesaId { get; set; }
    }
}
