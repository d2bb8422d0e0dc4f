using System;
using Callebex.Shared.Base.Enums;
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.API.ReceitasMedicas.V1;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoProduto
{
    /// <summary>
    /// One item of an order. It inherits DadosMedicamentoDto, so medicine data travels on the same
    /// object. ProdutoPai together with Nivel places sub-items under a parent item.
    /// </summary>
    public class PedidoProdutoRequest : DadosMedicamentoDto
    {
        /// <summary>
        /// Id Produto no banco de dados
        /// </summary>
        public Guid? Id { get; set; }

        /// <summary>
        /// This refers to the product record, while Id is the id of this order line.
        /// </summary>
        public Guid? ProdutoIdReferencia { get; set; }
        public Guid? ProdutoGradeId { get; set; }
        public Guid? SetorId { get; set; }
        public Guid? SalaoId { get; set; }
        public Guid? GradeId { get; set; }
        public bool IndFin { get; set; }
        public string Vendedor { get; set; }
        public Guid? VendedorId { get; set; }
        /// <summary>
        /// This is null for a top-level item and holds the parent item's id for a sub-item.
        /// </summary>
        public Guid? ProdutoPai { get; set; }
        public string GroupId { get; set; }
        public string AdicionalId { get; set; }
        public int Nivel { get; set; }
        public string Plu { get; set; }
        public string Descricao { get; set; }
        public string Observacao { get; set; }
        public bool PesoVariavel { get; set; }
        public string CodigoBarra { get; set; }
        public TipoProdutoEnum TpProduto { get; set; }
        /// <summary>
        /// The status is typed as a cancellation reason enum, not as an item state.
        /// </summary>
        public TipoMotivoCancelamentoEnum Status { get; set; }
        public TipoDesperdicioEnum IndDesperdicio { get; set; }
        public int NItem { get; set; }
        public string PosicaoMesa { get; set; }
        public string CodigoReferencia { get; set; }
        /// <summary>
        /// Unidade Comercial que aparece na Nota Fiscal
        /// <para>Tag: <c>uCom</c></para>
        /// </summary>
        public string UnidadeComercial { get; set; } = "UN";
        /// <summary>
        /// This is a decimal, so fractional quantities are allowed, for example 0.350 for an item
        /// sold by weight.
        /// </summary>
        public decimal Quantidade { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorTotal { get; set; }
        //Toda vez que criar um produto simples (TP_PRODUTO = 1) ou pai (TP_PRODUTO = 3), deve ser gerada uma taxa de serviçor
        public decimal TaxaServico { get; set; }
        public decimal ValorTotalFrete { get; set; }
        public decimal ValorTotalServico { get; set; }
        /// <summary>
        /// The sub-item total is held apart from ValorTotal and is not derived in this class.
        /// </summary>
        public decimal ValorTotalSubItens { get; set; }
        public decimal ValorTotalDesconto { get; set; }
        public decimal ValorTotalAdicional { get; set; }
    }

    /// <summary>
    /// This is the item as returned by the API. Compared with the request, it drops ProdutoGradeId
    /// and SalaoId, adds Cliente and the record timestamps, and wraps its enums in
    /// CallebexEnumSerializeDTO.
    /// </summary>
    public class PedidoProdutoResponse : DadosMedicamentoDto
    {
        /// <summary>
        /// Id Produto no banco de dados
        /// </summary>
        public Guid? Id { get; set; }
        public Guid? ProdutoIdReferencia { get; set; }
        public Guid? SetorId { get; set; }
        public Guid? GradeId { get; set; }
        public bool IndFin { get; set; }
        public string Cliente { get; set; }
        public string Vendedor { get; set; }
        public Guid? VendedorId { get; set; }
        public Guid? ProdutoPai { get; set; }
        public string GroupId { get; set; }
        public string AdicionalId { get; set; }
        public int Nivel { get; set; }
        public string Plu { get; set; }
        public string Descricao { get; set; }
        public string Observacao { get; set; }
        public bool PesoVariavel { get; set; }
        public string CodigoBarra { get; set; }
        public CallebexEnumSerializeDTO<TipoProdutoEnum> TpProduto { get; set; }
        public CallebexEnumSerializeDTO<TipoMotivoCancelamentoEnum> Status { get; set; }
        public CallebexEnumSerializeDTO<TipoDesperdicioEnum> IndDesperdicio { get; set; }
        public int NItem { get; set; }
        public string PosicaoMesa { get; set; }
        public string CodigoReferencia { get; set; }
        /// <summary>
        /// Unidade Comercial que aparece na Nota Fiscal
        /// <para>Tag: <c>uCom</c></para>
        /// </summary>
        public string UnidadeComercial { get; set; } = "UN";
        public decimal Quantidade { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorTotal { get; set; }
        //Toda vez que criar um produto simples (TP_PRODUTO = 1) ou pai (TP_PRODUTO = 3), deve ser gerada uma taxa de serviçor
        public decimal TaxaServico { get; set; }
        public decimal ValorTotalFrete { get; set; }
        public decimal ValorTotalServico { get; set; }
        public decimal ValorTotalSubItens { get; set; }
        public decimal ValorTotalDesconto { get; set; }
        public decimal ValorTotalAdicional { get; set; }
        /// <summary>
        /// These record timestamps are not nullable, so they always hold a date.
        /// </summary>
        public DateTime SystemInsertDate { get; set; }
        public DateTime SystemUpdateDate { get; set; }
    }
}
