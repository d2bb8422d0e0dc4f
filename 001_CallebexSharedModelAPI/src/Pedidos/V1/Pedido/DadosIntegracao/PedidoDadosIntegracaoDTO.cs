/*
 * Integration fields nested in the Pedido requests, responses and summaries. CodigoAplicacao is
 * nullable, so an absent value stays distinct from 0.
 */
using Newtonsoft.Json;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Pedidos.V1.Pedido.DadosIntegracao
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
