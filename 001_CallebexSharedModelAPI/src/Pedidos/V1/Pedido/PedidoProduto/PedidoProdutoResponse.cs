/*
 * Returned form of one item line: the PedidoProdutoRequest fields except SalaoId, plus
 * SystemInsertDate and SystemUpdateDate, a Cliente string, and SubItens recursing into this same
 * type.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Callebex.Shared.Base.Enums;
using Callebex.Shared.Base.Models;

namespace Callebex.Shared.Model.API.Pedidos.V1.Pedido.PedidoProduto
{
    public class PedidoProdutoResponse
    {
        public Guid? Id { get; set; }
        public Guid? SetorId { get; set; }
        public bool IndFin { get; set; }
        /// <summary>
        /// Cliente here is a plain string, unlike the PedidoClienteDTO block of the same name on
        /// the Pedido types.
        /// </summary>
        public string Cliente { get; set; }
        public string Vendedor { get; set; }
        public Guid? VendedorId { get; set; }
        /// <summary>
        /// ProdutoPai is a non-nullable Guid and reads Guid.Empty when unset.
        /// </summary>
        public Guid ProdutoPai { get; set; }
        public string MotivoCancelamento { get; set; }
        public bool CalculaTaxaServico { get; set; }
        public string Plu { get; set; }
        public string Descricao { get; set; }
        public string Observacao { get; set; }
        public bool PesoVariavel { get; set; }
        public string CodigoBarra { get; set; }
        /// <summary>
        /// The enums are wrapped in CallebexEnumSerializeDTO, so clients read a structured value
        /// rather than a bare number.
        /// </summary>
        public CallebexEnumSerializeDTO<TipoProdutoEnum> TpProduto { get; set; }
        public CallebexEnumSerializeDTO<TipoMotivoCancelamentoEnum> Status { get; set; }
        public CallebexEnumSerializeDTO<TipoDesperdicioEnum> IndDesperdicio { get; set; }
        public int NItem { get; set; }
        public string PosicaoMesa { get; set; }
        public string CodigoReferencia { get; set; }
        /// <summary>
        /// All amounts are non-nullable decimals, so an unset value reads as 0.
        /// </summary>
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
        /// SubItens nests to any depth, and it may be either null or an empty list.
        /// </summary>
        public List<PedidoProdutoResponse> SubItens { get; set; }
        public DateTime SystemInsertDate { get; set; }
        public DateTime SystemUpdateDate { get; set; }

    }
}
