/*
 * Postal address embedded in an order, with unknown stored fields ignored when the MongoDB driver
 * loads it.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace Callebex.Shared.Model.Entity.Pedidos.Endereco;

[BsonIgnoreExtraElements]
public class PedidoEnderecoEntity 
{
    public string Logradouro { get; set; }
    public string Numero { get; set; }
    public string Bairro { get; set; }
    public string Municipio { get; set; }
    public string Uf { get; set; }
    public string Cep { get; set; }
    /// <summary>
    /// Coordinates are non-nullable decimals, so an address without them reads as 0 and 0.
    /// </summary>
    public decimal Latitude { get; set; }
    public decimal Longitude { get; set; }
    public string Complemento { get; set; }
    public string EnderecoCompleto { get; set; }
    public string Pais { get; set; }
    public string PontoReferencia { get; set; }
    public string CodigoMunicipio { get; set; }
}
