using System;
using System.Collections.Generic;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.DadosIntegracao;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoCliente;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoEndereco;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoPagamento;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoProduto;
using Callebex.Shared.Model.API.ReceitasMedicas.V1;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoLocal
{
    /// <summary>
    /// The full order payload, with the header, items, payments and prescriptions in one request.
    /// Every list may be null when its key is omitted.
    /// </summary>
    public class PedidoRequest
    {
        /// <summary>
        /// Id Gerado pelo Banco de dados
        /// </summary>
        public Guid? Id { get; set; }

        /// <summary>
        /// Data de modificação do pedido na base de dados
        /// </summary>
        public DateTime? DataCriacao { get; set; }

        /// <summary>
        /// Data do Agendamento do Pedido
        /// </summary>
        public DateTime? DataAgendamentoFinal { get; set; }

        /// <summary>
        /// Data do Agendamento do Pedido
        /// </summary>
        public DateTime? DataAgendamentoInicial { get; set; }

        /// <summary>
        /// Mesa Guid
        /// </summary>
        public Guid? MesaId { get; set; }

        /// <summary>
        /// Salao Id para agrupar
        /// </summary>
        public Guid? SalaoId { get; set; }

        /// <summary>
        /// This is the tab the order is placed on. It is nullable, like MesaId.
        /// </summary>
        public Guid? ComandaId { get; set; }


        /// <summary>
        /// Definido pelo app para saber qual o tipo do pedido
        /// SaboreEComandar= 1,
        /// SaboreEPagar= 2,
        /// Imediato= 3,
        /// Delivery= 4,
        ///Agendado= 5
        /// </summary>
        public TipoPedidoEnum TipoPedido { get; set; }

        /// <summary>
        /// Situação do Pedido
        /// </summary>
        public TipoStatusPedidoEnum StatusPedido { get; set; }

        /// <summary>
        /// This is set independently of StatusPedido.
        /// </summary>
        public TipoSituacaoPedidoEnum StatusAutomacao { get; set; }

        /// <summary>
        /// Código +1 do Pedido
        /// </summary>
        public string CodigoPedido { get; set; }

        /// <summary>
        /// Códio para criação desse registro mais esse stamp
        /// </summary>
        public string Identificador { get; set; }

        /// <summary>
        /// Código de referencia de locais diferentes
        /// </summary>
        public string CodigoReferencia { get; set; }

        /// <summary>
        /// Posição do Pedido na Mesa caso esteja sendo feito na mesa
        /// </summary>
        public string PosicaoMesa { get; set; }

        /// <summary>
        /// Documento da loja que está realizando essa pedido caso esteja em outra empresa TEF
        /// </summary>
        [CpfCnpj]
        public string DocumentoLoja { get; set; }

        /// <summary>
        /// Quantidade de Pessoas da Mesa caso esteja sendo feito por Mesa
        /// </summary>
        public int? QuantidadePessoas { get; set; }

        /// <summary>
        /// Informação somente para consultar no caixa, não altera nada na nota fiscal
        /// </summary>
        public string InformacaoAdicional { get; set; }

        /// <summary>
        /// Referenciar que foi aplicado um desconto na empresa pois cliente realizou pedido no app de Ecommerce
        /// tente aplicar o Campanha disponível com acesso ao App
        /// </summary>
        public bool AplicarDescontoEcommerce { get; set; }
        
        /// <summary>
        /// Informações sobre o Cliente Deste Pedido. Obrigatório para pedidos Delivery
        /// </summary>
        public PedidoClienteDTO Cliente { get; set; }

        /// <summary>
        /// Informações sobre o Endereço de Entrega deste Pedido. Obrigatório para pedidos Delivery
        /// </summary>
        public PedidoEnderecoDTO EnderecoEntrega { get; set; }

        /// <summary>
        /// Lista de Produtos do Pedido
        /// </summary>
        public List<PedidoProdutoRequest> Produtos { get; set; }

        /// <summary>
        /// Pagamentos deste pedido (Noshow ou Sinal para Delivery)
        /// Ou Se o pedido for pago ao finalizar
        /// </summary>
        public List<PedidoPagamentoRequest> Pagamentos { get; set; }

        /// <summary>
        /// Integration data. Leave it null for orders entered directly.
        /// </summary>
        public PedidoDadosIntegracaoDTO DadosIntegracao { get; set; }
        /// <summary>
        /// Lista dos medicamentos que compõe a receita
        /// </summary>
        public List<ReceitaMedicaDto> ReceitasMedicas { get; set; }
    }
}
