/*
 * Delivery address of an order, held both as separate parts and as an EnderecoCompleto string;
 * nothing in this class keeps the two consistent.
 */
namespace Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoEndereco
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
        /// Latitude and Longitude are non-nullable decimals, so an address without coordinates
        /// reads as 0.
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
