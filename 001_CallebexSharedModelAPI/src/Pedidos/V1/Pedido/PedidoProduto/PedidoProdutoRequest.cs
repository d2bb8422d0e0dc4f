/*
 * One item line of PedidoRequest.Produtos. SubItens holds child lines of this same type, so an
 * item forms a tree of any depth, and ValorTotalSubItens sits beside the item's own amounts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Callebex.Shared.Base.Enums;

namespace Callebex.Shared.Model.API.Pedidos.V1.Pedido.PedidoProduto
{
    public class PedidoProdutoRequest
    {
        public Guid? Id { get; set; }
        public Guid? SetorId { get; set; }
        public Guid? SalaoId { get; set; }
        public bool IndFin { get; set; }
        public string Vendedor { get; set; }
        public Guid? VendedorId { get; set; }
        /// <summary>
        /// ProdutoPai is a non-nullable Guid, so a line that omits it carries Guid.Empty.
        /// </summary>
        public Guid ProdutoPai { get; set; }
        /// <summary>
        /// Required.Default lets the property be missing, and NullValueHandling.Include writes it
        /// as an explicit null when serializing instead of dropping it.
        /// </summary>
        [JsonProperty("motivoCancelamento", Required = Required.Default, NullValueHandling = NullValueHandling.Include)]
        [StringLength(255, ErrorMessage = "O motivo do cancelamento pode ter no máximo 255 caracteres.")]
        public string MotivoCancelamento { get; set; }
        public bool CalculaTaxaServico { get; set; }
        public string Plu { get; set; }
        public string Descricao { get; set; }
        public string Observacao { get; set; }
        public bool PesoVariavel { get; set; }
        public string CodigoBarra { get; set; }
        public TipoProdutoEnum TpProduto { get; set; }
        public TipoMotivoCancelamentoEnum Status { get; set; }
        public TipoDesperdicioEnum IndDesperdicio { get; set; }
        public int NItem { get; set; }
        public string PosicaoMesa { get; set; }
        public string CodigoReferencia { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorTotal { get; set; }
        public decimal TaxaServico { get; set; }
        public decimal ValorTotalFrete { get; set; }
        public decimal ValorTotalServico { get; set; }
        public decimal ValorTotalSubItens { get; set; }
        public decimal ValorTotalDesconto { get; set; }
        public decimal ValorTotalAdicional { get; set; }
        /// <summary>
        /// A SubItens list left out of the JSON stays null rather than becoming an empty list.
        /// </summary>
        public List<PedidoProdutoRequest> SubItens { get; set; }

    }
}
