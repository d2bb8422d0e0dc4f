using System;
using System.Collections.Generic;
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.DadosIntegracao;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoCliente;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoEndereco;
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoPagamento;

namespace Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoLocal
{
    /// <summary>
    /// The order as returned by the API, with codes and names resolved for the table, hall and tab,
    /// plus computed totals. It carries no product list.
    /// </summary>
    public class PedidoDadosResponse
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
        /// Data de modificação do pedido na base de dados
        /// </summary>
        public DateTime SystemUpdateDate { get; set; }
        
        /// <summary>
        /// Data de modificação do pedido na base de dados
        /// </summary>
        public DateTime SystemInsertDate { get; set; }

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
        /// Código da mesa
        /// </summary>
        public string MesaCodigo { get; set; }

        /// <summary>
        /// Salao Id para agrupar
        /// </summary>
        public Guid? SalaoId { get; set; }
        /// <summary>
        /// Name of Salao
        /// </summary>
        public string Salao { get; set; }

        /// <summary>
        /// When this is set, CodigoComanda carries the code of the same tab.
        /// </summary>
        public Guid? ComandaId { get; set; }
        /// <summary>
        /// Código da Comanda
        /// </summary>
        public string CodigoComanda { get; set; }

        /// <summary>
        /// Definido pelo app para saber qual o tipo do pedido
        /// SaboreEComandar= 1,
        /// SaboreEPagar= 2,
        /// Imediato= 3,
        /// Delivery= 4,
        /// Agendado= 5
        /// </summary>
        public CallebexEnumSerializeDTO<TipoPedidoEnum> TipoPedido { get; set; }

        /// <summary>
        /// These enums are wrapped for serialization, unlike the raw enums in PedidoRequest.
        /// </summary>
        public CallebexEnumSerializeDTO<TipoStatusPedidoEnum> StatusPedido { get; set; }
        public CallebexEnumSerializeDTO<TipoSituacaoPedidoEnum> StatusAutomacao { get; set; }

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
        /// Valor sobre a Taxa de Serviço a ser adicionado no pedido
        /// </summary>
        public decimal TaxaDeServico { get; set; }
        
        /// <summary>
        /// Valor total de frete
        /// </summary>
        public decimal ValorTotalFrete { get; set; }
        
        /// <summary>
        /// Valor total do Pedido
        /// </summary>
        public decimal ValorTotalPedido { get; set; }
        
        /// <summary>
        /// Valor total de Taxa de Serviço da venda
        /// </summary>
        public decimal ValorTotalServico { get; set; }
        
        /// <summary>
        /// Valor total do Desconto
        /// </summary>
        public decimal ValorTotalDesconto { get; set; }
        
        /// <summary>
        /// Valor total de acrescimo
        /// </summary>
        public decimal ValorTotalAcrescimo { get; set; }
        
        /// <summary>
        /// Informações sobre o Cliente Deste Pedido. Obrigatório para pedidos Delivery
        /// </summary>
        public PedidoClienteDTO Cliente { get; set; }

        /// <summary>
        /// Informações sobre o Endereço de Entrega deste Pedido. Obrigatório para pedidos Delivery
        /// </summary>
        public PedidoEnderecoDTO EnderecoEntrega { get; set; }

        /// <summary>
        /// Pagamentos deste pedido (Noshow ou Sinal para Delivery)
        /// Ou Se o pedido for pago ao finalizar
        /// </summary>
        public List<PedidoPagamentoResponse> Pagamentos { get; set; }

        /// <summary>
        /// This is null when the order did not come through an integration.
        /// </summary>
        public PedidoDadosIntegracaoDTO DadosIntegracao { get; set; }
    }
}
