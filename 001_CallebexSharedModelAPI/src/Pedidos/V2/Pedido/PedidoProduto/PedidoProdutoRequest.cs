/*
 * One order item as sent by a client. It extends DadosMedicamentoDto with product, seller,
 * hierarchy, cancellation, value, discount and surcharge data. DataAnnotations Range attributes
 * keep the quantity and each monetary value non-negative, with inclusive bounds.
 * MotivoCancelamento is limited to 255 characters. Descontos and Acrescimos use the MovProd
 * discount and surcharge DTOs, and the response item uses the same two types.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using Callebex.Shared.Base.Enums;
using Callebex.Shared.Model.API.Mov.MovProd.V1;
using Callebex.Shared.Model.API.ReceitasMedicas.V1;

namespace Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoProduto
{
    public class PedidoProdutoRequest : DadosMedicamentoDto
    {
        #region PK        
        public Guid? Id { get; set; }

        #endregion

        public Guid? ProdutoIdReferencia { get; set; }
        public Guid? ProdutoGradeId { get; set; }
        public Guid? SetorId { get; set; }
        public Guid? SalaoId { get; set; }
        public Guid? GradeId { get; set; }
        /// <summary>
        /// IndFin, Nivel, NItem and the other value-type members keep their defaults (false or 0)
        /// when omitted from the JSON.
        /// </summary>
        public bool IndFin { get; set; }
        public string Vendedor { get; set; }
        public Guid? VendedorId { get; set; }
        public Guid? ProdutoPai { get; set; }
        public string GroupId { get; set; }
        public string AdicionalId { get; set; }
        public int Nivel { get; set; }
        public DateTime? DataHoraLancamento { get; set; }

        /// <summary>
        /// Newtonsoft reads and writes this as "motivoCancelamento", writes the key with null when
        /// the value is null, and does not require the key. StringLength lets null pass and rejects
        /// more than 255 characters.
        /// </summary>
        [JsonProperty("motivoCancelamento", Required = Required.Default, NullValueHandling = NullValueHandling.Include)]
        [StringLength(255, ErrorMessage = "O motivo do cancelamento pode ter no máximo 255 caracteres.")]

        public string? MotivoCancelamento { get; set; }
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

        /// <summary>
        /// Both bounds are inclusive, so a quantity of 0 passes and a negative quantity fails.
        /// </summary>
        [Range(0, 10000, ErrorMessage = "A quantidade de produtos informada é inválida")]
        public decimal Quantidade { get; set; }

        [Range(0, 1000000000, ErrorMessage = "O valor unitário informado é inválido")]
        public decimal ValorUnitario { get; set; }

        /// <summary>
        /// The upper bound 10000000000000 does not fit in an int, so C# picks the double overload
        /// of RangeAttribute here, while the other Range attributes in this class use int bounds.
        /// </summary>
        [Range(0, 10000000000000, ErrorMessage = "O valor total informado é inválido")]
        public decimal ValorTotal { get; set; }

        [Range(0, 1000000000, ErrorMessage = "O valor da taxa de serviço informada é inválida")]
        public decimal TaxaServico { get; set; }

        [Range(0, 1000000000, ErrorMessage = "O valor de frete informado é inválido")]
        public decimal ValorTotalFrete { get; set; }

        [Range(0, 1000000000, ErrorMessage = "O valor total de serviço informado é inválido")]
        public decimal ValorTotalServico { get; set; }

        [Range(0, 1000000000, ErrorMessage = "O valor total de subitens informado é inválido")]
        public decimal ValorTotalSubItens { get; set; }

        [Range(0, 1000000000, ErrorMessage = "O valor de desconto informado é inválido")]
        public decimal ValorTotalDesconto { get; set; }

        [Range(0, 1000000000, ErrorMessage = "O valor adicional informado é inválido")]
        public decimal ValorTotalAdicional { get; set; }

        [Range(0, 1000000000, ErrorMessage = "O valor de desconto informado é inválido")]
        public decimal ValorTotalDescontoEmbutido { get; set; }

        [Range(0, 1000000000, ErrorMessage = "O valor adicional informado é inválido")]
        public decimal ValorTotalAdicionalEmbutido { get; set; }

        /// <summary>
        /// Descontos and Acrescimos have no initializer, so they are null when the JSON omits them.
        /// </summary>
        public ICollection<MovProdDescontoDto> Descontos { get; set; }
        public ICollection<MovProdAcrescimoDto> Acrescimos { get; set; }

        /// <summary>
        /// UnidadeComercial defaults to "UN" when the JSON omits it; an explicit null from the
        /// client replaces the default.
        /// </summary>
        public string UnidadeComercial { get; set; } = "UN";
    }
}
