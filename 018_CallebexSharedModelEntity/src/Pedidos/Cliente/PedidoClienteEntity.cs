/*
 * Customer data embedded in an order; [BsonIgnoreExtraElements] makes the MongoDB driver skip
 * stored fields with no matching property instead of throwing.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace Callebex.Shared.Model.Entity.Pedidos.Cliente;

[BsonIgnoreExtraElements]
public class PedidoClienteEntity
{
    public string ReferenceId { get; set; }
    public string NomeFantasia { get; set; }
    public string RazaoSocial { get; set; }
    public string Email { get; set; }
    public string CpfCnpj { get; set; }
    public string IeRg { get; set; }
    /// <summary>
    /// The only nullable field here; the others are strings and one bool.
    /// </summary>
    public DateTime? DataNascimento { get; set; }
    public string Telefone { get; set; }
    public bool DocumentoNaNota { get; set; }
}
