/*
 * One processing log entry: an event kind, a System.Net.HttpStatusCode wrapped in
 * CallebexEnumSerializeDTO, a message and a time.
 */
using System.Net;
using MongoDB.Bson.Serialization.Attributes;
using Callebex.Shared.Base.Models;

namespace Callebex.Shared.Model.Entity.Pedidos.Processamento;

[BsonIgnoreExtraElements]
public class PedidoProcessamentoRetornoEntity
{
    public CallebexEnumSerializeDTO<TipoEventoProcessamentoPedidoEnum> Evento { get; set; }
    public CallebexEnumSerializeDTO<HttpStatusCode> StatusCode { get; set; }
    public string Mensagem { get; set; }
    /// <summary>
    /// Data is non-nullable, so an unset time reads as DateTime.MinValue.
    /// </summary>
    public DateTime Data { get; set; }
}
