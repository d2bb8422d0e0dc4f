/*
 * Integration data on an order. Only CnpjIntegrador carries a validation attribute, CpfCnpj, and
 * CodigoAplicacao is nullable.
 */
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Pedidos.V2.Pedido.DadosIntegracao
{
    public class PedidoDadosIntegracaoDTO
    {
        public string NomeIntegrador { get; set; }

        [CpfCnpj]
        public string CnpjIntegrador { get; set; }
        public string CredencialCliente { get; set; }
        public int? CodigoAplicacao { get; set; }
    }
}
