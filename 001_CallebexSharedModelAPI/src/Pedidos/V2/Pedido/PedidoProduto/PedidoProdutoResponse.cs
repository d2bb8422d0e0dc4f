/*
 * Order item as returned inside PedidoResponse, extending DadosMedicamentoDto like the request
 * item. Compared with PedidoProdutoRequest it drops ProdutoGradeId and SalaoId and adds Cliente
 * and the SystemInsertDate and SystemUpdateDate stamps. It carries no validation attributes, so
 * its quantities and values are not range-checked when it is deserialized.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using Callebex.Shared.Base.Enums;
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.API.Mov.MovProd.V1;
using Callebex.Shared.Model.API.ReceitasMedicas.V1;

namespace Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoProduto
{
    /// <summary>
    /// Item as returned to clients. The enum fields are wrapped in CallebexEnumSerializeDTO, so
    /// their JSON shape differs from the plain enum values the request takes, and a response cannot
    /// be posted back as a request unchanged.
    /// </summary>
    public class PedidoProdutoResponse : DadosMedicamentoDto
    {
        #region DETAIL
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
        /// <summary>
        /// MotivoCancelamento has no JsonProperty here, so Newtonsoft's default key naming and null
        /// handling apply, unlike the request, which sets both explicitly.
        /// </summary>
        public string MotivoCancelamento { get; set; }
        public DateTime? DataHoraLancamento { get; set; }
        public bool CalculaTaxaServico { get; set; }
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
        /// Quantidade and the monetary values below have no Range attributes, so nothing in this
        /// class keeps them non-negative.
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
        public decimal ValorTotalDescontoEmbutido { get; set; }
        public decimal ValorTotalAdicionalEmbutido { get; set; }

        public ICollection<MovProdDescontoDto> Descontos { get; set; }
        public ICollection<MovProdAcrescimoDto> Acrescimos { get; set; }



        /// <summary>
        /// The timestamps are non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime SystemInsertDate { get; set; }
        public DateTime SystemUpdateDate { get; set; }
        /// <summary>
        /// As in the request, UnidadeComercial starts as "UN" unless it is set or overwritten
        /// during deserialization.
        /// </summary>
        public string UnidadeComercial { get; set; } = "UN";

        #endregion
    }
}
