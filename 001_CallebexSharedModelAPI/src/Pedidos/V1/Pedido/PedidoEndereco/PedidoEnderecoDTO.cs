/*
 * The EnderecoEntrega block used by the Pedido request and response types; all of its fields are
 * strings except the coordinates.
 */
namespace Callebex.Shared.Model.API.Pedidos.V1.Pedido.PedidoEndereco
{
    public class PedidoEnderecoDTO
    {
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Bairro { get; set; }
        public string Municipio { get; set; }
        public string Uf { get; set; }
        public string Cep { get; set; }
        /// <summary>
        /// Latitude and Longitude are non-nullable decimals, so an address sent without coordinates
        /// reads as 0, 0 rather than null.
        /// </summary>
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
        public string Complemento { get; set; }
        public string EnderecoCompleto { get; set; }
        public string Pais { get; set; }
        public string PontoReferencia { get; set; }
        public string CodigoMunicipio { get; set; }
    }
}
