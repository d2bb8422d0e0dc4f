/*
 * Declares the data shapes that carry a movement's product lines through the API, with no logic of
 * their own. MovProdDto is the item that is sent and received, and it nests discount, surcharge,
 * medicine and batch-trace objects. The Cofins, Icms, II and Ipi response classes hold per-item
 * tax values. MovProdEstoquePaginacaoRequest pages through the stock movements of one product
 * variation between two dates, and each result row is a MovProdEstoqueResponse. All rules live in
 * attributes: Newtonsoft.Json attributes shape the JSON keys and null handling, and
 * DataAnnotations attributes bound values only when a validator runs.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Callebex.Shared.Base.Enums;
using Callebex.Shared.Base.Paginacao;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovProd.V1
{
    public class CofinsResponse
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Links this record to its product line by key alone; the class holds no object reference
        /// back to the item.
        /// </summary>
        public Guid ProdId { get; set; }
        public int Cst { get; set; }
        public decimal VBc { get; set; } // base de cálculo do cofins
        public decimal PCofins { get; set; } // percentual do cofins
        public decimal QBcProd { get; set; }
        public decimal VAliqProd { get; set; }
        public decimal VCofins { get; set; } // valor do cofins
    }

    public class IcmsResponse
    {
        public Guid Id { get; set; }
        public Guid ProdId { get; set; }
        /// <summary>
        /// Non-nullable decimals in this class always carry a value and default to 0. The nullable
        /// ones can stay null, so an unfilled field can be told apart from one that holds 0.
        /// </summary>
        public decimal VBcUfDest { get; set; }
        public decimal? VBcFcpUfDest { get; set; }
        public decimal PFcpUfDest { get; set; }
        public decimal PIcmsUfDest { get; set; }
        public decimal PIcmsInter { get; set; }
        public decimal PIcmsInterPart { get; set; }
        /// <summary>
        /// The validator attribute is given the same enum type as the property. For the nullable
        /// enums below, null leaves the field unset.
        /// </summary>
        [EnumValidator(typeof(TipoOrigemProdutoEnum))]
        public TipoOrigemProdutoEnum Orig { get; set; }
        /// <summary>
        /// Cst and Csosn are both plain ints, so the one not in use still carries 0 rather than
        /// null.
        /// </summary>
        public int Cst { get; set; }
        public int Csosn { get; set; }
        public decimal? VFcpUfDest { get; set; }
        public decimal VIcmsUfDest { get; set; }
        public decimal VIcmsUfRemet { get; set; }
        [EnumValidator(typeof(ModBcEnum))]
        public ModBcEnum? ModBc { get; set; }
        public decimal? PRedBc { get; set; }
        public decimal? VBc { get; set; }
        public decimal? PIcms { get; set; }
        public decimal? VIcmsOp { get; set; }
        public decimal? PDif { get; set; }
        public decimal? VIcmsDif { get; set; }
        public decimal? VIcms { get; set; }
        public decimal? PFcp { get; set; }
        public decimal? VFcp { get; set; }
        public decimal? VBcFcp { get; set; }
        [EnumValidator(typeof(ModBcStEnum))]
        public ModBcStEnum? ModBcSt { get; set; }
        public decimal? PMvaSt { get; set; }
        public decimal? PRedBcSt { get; set; }
        public decimal? VBcSt { get; set; }
        public decimal? PIcmsSt { get; set; }
        public decimal? VIcmsSt { get; set; }
        public decimal? VBcFcpSt { get; set; }
        public decimal? PFcpSt { get; set; }
        public decimal? VFcpSt { get; set; }
        public string? UfSt { get; set; }
        public decimal PBcOp { get; set; }
        public decimal? VBcStRet { get; set; }
        public decimal? PSt { get; set; }
        public decimal? VIcmsDeson { get; set; }// Valor do ICMS de desoneração
        [EnumValidator(typeof(motDesIcmsEnum))]
        public motDesIcmsEnum? MotDesIcms { get; set; }
        public decimal? VIcmsSubstituto { get; set; }
        public decimal? VIcmsStRet { get; set; }
        public decimal? VBcFcpStRet { get; set; }
        public decimal? PFcpStRet { get; set; }
        public decimal? VFcpStRet { get; set; }
        public decimal? PCredSn { get; set; }
        public decimal? VCredIcmsSn { get; set; }
        public decimal VBcStDest { get; set; }
        public decimal VIcmsStDest { get; set; }
        public decimal? PRedBcEfet { get; set; }
        public decimal? VbcEfet { get; set; }
        public decimal? PIcmsEfet { get; set; }
        public decimal? VIcmsEfet { get; set; }
        /// <summary>
        /// The property shares its type's name. Inside typeof the name resolves to the type, so the
        /// attribute receives the enum type.
        /// </summary>
        [EnumValidator(typeof(TipoIcms))]
        public TipoIcms? TipoIcms { get; set; }
    }

    public class IIResponse
    {
        /// <summary>
        /// Unlike the Cofins and Icms classes, this one carries no Id or ProdId of its own. All
        /// four values are non-nullable and default to 0.
        /// </summary>
        public decimal vBC { get; set; }
        public decimal vDespAdu { get; set; }
        public decimal vII { get; set; }
        public decimal vIOF { get; set; }
    }

    public class IpiResponse
    {
        /// <summary>
        /// Only cEnq and CST are non-nullable here, so an empty instance still reports 0 for both
        /// while every other field is null.
        /// </summary>
        public string? clEnq { get; set; }
        public string? CNPJProd { get; set; }
        public string? cSelo { get; set; }
        public int? qSelo { get; set; }
        public int cEnq { get; set; }
        public int CST { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pIPI { get; set; }
        public decimal? qUnid { get; set; }
        public decimal? vUnid { get; set; }
        public decimal? vIPI { get; set; }
    }

    /// <summary>
    /// Either part can be null, and nothing here forces exactly one of the two to be set.
    /// </summary>
    public class MovProdAcrescimoDto
    {
        public MovProdAcrescimoPagamentoDto? Pagamento { get; set; }
        public MovProdAcrescimoItemDto? Item { get; set; }
    }

    public class MovProdAcrescimoItemDto
    {
        /// <summary>
        /// This percentage has no Range attribute, unlike the discount percentages, so no bound is
        /// validated for it.
        /// </summary>
        public decimal PercentualAcrescimo { get; set; }
        public decimal ValorAcrescimo { get; set; }
        public Guid UsuarioId { get; set; }
        public string UsuarioNome { get; set; }
        public bool Embutido { get; set; }
    }

    public class MovProdAcrescimoPagamentoDto
    {
        /// <summary>
        /// MovPagId and FinalizadoraId tie the surcharge to a payment record. FinalizadoraNome is
        /// carried alongside so readers need no lookup.
        /// </summary>
        public Guid MovPagId { get; set; }
        public Guid FinalizadoraId { get; set; }

        public string FinalizadoraNome { get; set; }

        public decimal PercentualAcrescimo { get; set; }
        public decimal ValorAcrescimo { get; set; }
        public string? ExternalId { get; set; }
        public Guid UsuarioId { get; set; }
        public string UsuarioNome { get; set; }
        public bool Embutido { get; set; }
    }

    /// <summary>
    /// The top-level ValorDesconto sits beside the value in each source object, and nothing in this
    /// class ties one to the other or limits how many sources are set.
    /// </summary>
    public class MovProdDescontoDto
    {
        public decimal ValorDesconto { get; set; }
        public MovProdDescontoPromocaoDto? Promocao { get; set; }
        public MovProdDescontoPagamentoDto? Pagamento { get; set; }
        public MovProdDescontoItemDto? Item { get; set; }
    }

    public class MovProdDescontoItemDto
    {
        /// <summary>
        /// Range bounds are inclusive, so 0 and 100 pass and -1 fails. The check runs only during
        /// DataAnnotations validation, not while the JSON is read.
        /// </summary>
        [Range(0, 100, ErrorMessage = "O percentual de desconto deve ser entre 0 e 100")]
        public decimal PercentualDesconto { get; set; }
        public decimal ValorDesconto { get; set; }
        public Guid UsuarioId { get; set; }
        public string UsuarioNome { get; set; }
    }

    public class MovProdDescontoPagamentoDto
    {
        public Guid MovPagId { get; set; }
        public Guid FinalizadoraId { get; set; }
        public string FinalizadoraNome { get; set; }

        [Range(0, 100, ErrorMessage = "O percentual de desconto deve ser entre 0 e 100")]
        public decimal PercentualDesconto { get; set; }
        public decimal ValorDesconto { get; set; }
        public string? ExternalId { get; set; }
        public Guid UsuarioId { get; set; }
        public string UsuarioNome { get; set; }
    }

    public class MovProdDescontoPromocaoDto
    {
        /// <summary>
        /// A promotion discount names its rule type through TipoPromocaoRegra and carries no user
        /// fields, unlike the item and payment discounts.
        /// </summary>
        public Guid PromocaoId { get; set; }
        public string PromocaoNome { get; set; }
        public TipoPromocaoRegraEnum TipoPromocaoRegra { get; set; }

        [Range(0, 100, ErrorMessage = "O percentual de desconto deve ser entre 0 e 100")]
        public decimal PercentualDesconto { get; set; }
        public decimal ValorDesconto { get; set; }
        public string? ExternalId { get; set; }
    }

    public class MovProdDto
    {
        /// <summary>
        /// Required.AllowNull makes Json.NET reject input that lacks the "id" key, though an
        /// explicit null is accepted. Guid cannot hold null and NullValueHandling.Ignore skips null
        /// values, so a null input leaves Id at Guid.Empty.
        /// </summary>
        [JsonProperty("id", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid Id { get; set; }

        [JsonProperty("produtoGradeId", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid ProdutoGradeId { get; set; }

        /// <summary>
        /// Properties without JsonProperty take their key from the serializer's settings and are
        /// not required in input.
        /// </summary>
        public Guid? VendedorId { get; set; }

        public Guid? DepositoId { get; set; }

        /// <summary>
        /// Required.Default lets the key be missing. NullValueHandling.Ignore leaves a null CProd
        /// out of the written JSON.
        /// </summary>
        [JsonProperty("cProd", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CProd { get; set; }

        [JsonProperty("cean", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Cean { get; set; }

        [JsonProperty("xProd", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string XProd { get; set; }

        public string UCom { get; set; }

        /// <summary>
        /// Range is inclusive, so a quantity of 10000 passes and 10001 fails.
        /// </summary>
        [JsonProperty("qCom", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 10000, ErrorMessage = "A quantidade de produtos informada é inválida")]
        public decimal QCom { get; set; }

        [JsonProperty("vUnCom", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 1000000000, ErrorMessage = "O valor unitário informado é inválido")]
        public decimal VUnCom { get; set; }

        /// <summary>
        /// The upper bound equals the largest QCom times the largest VUnCom: 10000 × 1000000000 =
        /// 10000000000000. The bound uses double operands, unlike the int bounds around it.
        /// </summary>
        [JsonProperty("vProd", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0D, 10000000000000D, ErrorMessage = "O valor total de produtos é inválido")]
        public decimal VProd { get; set; }

        /// <summary>
        /// A null value passes RangeAttribute, so a movement with no freight still validates. When
        /// written, the null key is omitted.
        /// </summary>
        [JsonProperty("vFrete", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 1000000000, ErrorMessage = "O valor de frete informado é inválido")]
        public decimal? VFrete { get; set; }

        [JsonProperty("vSeg", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 1000000000, ErrorMessage = "O valor de seguro informado é inválido")]
        public decimal? VSeg { get; set; }

        [JsonProperty("vDesc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 1000000000, ErrorMessage = "O valor de desconto informado é inválido")]
        public decimal? VDesc { get; set; }

        [JsonProperty("vOutro", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 1000000000, ErrorMessage = "O valor de acréscimo informado é inválido")]
        public decimal? VOutro { get; set; }

        /// <summary>
        /// This property has no JsonProperty but reuses VDesc's range and error message.
        /// </summary>
        [Range(0, 1000000000, ErrorMessage = "O valor de desconto informado é inválido")]
        public decimal? VDescEmbutido { get; set; }

        [Range(0, 1000000000, ErrorMessage = "O valor de acréscimo informado é inválido")]
        public decimal? VOutroEmbutido { get; set; }

        [JsonProperty("infAdic", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? InfAdic { get; set; }

        /// <summary>
        /// The key must appear in input. A null value is skipped, so Cancelado stays false.
        /// </summary>
        [JsonProperty("cancelado", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool Cancelado { get; set; }

        [JsonProperty("tabelaPrecoId", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid TabelaPrecoId { get; set; }

        /// <summary>
        /// TaxaServico is bounded like a percentage (0 to 100), while ValorServico takes the money
        /// bound of 1000000000.
        /// </summary>
        [JsonProperty("taxaServico", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 100, ErrorMessage = "O valor de taxa de serviço informado é inválido")]
        public decimal? TaxaServico { get; set; }

        [JsonProperty("valorServico", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 1000000000, ErrorMessage = "O valor de serviço informado é inválido")]
        public decimal? ValorServico { get; set; }

        [JsonProperty("produtoPaiId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Guid? ProdutoPaiId { get; set; }

        /// <summary>
        /// The attribute only fixes the key name. Required stays Default, and a missing key leaves
        /// the enum at its zero value.
        /// </summary>
        [JsonProperty("indDesperdicio")]
        public TipoDesperdicioEnum IndDesperdicio { get; set; }

        [JsonProperty("indFin")]
        public bool? IndFin { get; set; }

        [JsonProperty("indEstoque")]
        public bool? IndEstoque { get; set; }

        [JsonProperty("tpProduto")]
        public int? TpProduto { get; set; }

        public Guid? SetorId { get; set; }

        public bool EnviarSetor { get; set; }

        public string? AdicionalId { get; set; }

        public string? MesaCodigo { get; set; }

        public string? PosicaoMesa { get; set; }

        public string? CodigoComanda { get; set; }

        /// <summary>
        /// NullValueHandling.Include writes "motivoCancelamento": null explicitly, even when
        /// serializer settings ignore nulls. StringLength allows up to 255 characters, and a null
        /// value passes.
        /// </summary>
        [JsonProperty("motivoCancelamento", Required = Required.Default, NullValueHandling = NullValueHandling.Include)]
        [StringLength(255, ErrorMessage = "O campo pode ter no máximo 255 caracteres.")]
        public string? MotivoCancelamento { get; set; }

        public Guid? SalaoId { get; set; }

        public string? Salao { get; set; }

        public Guid? PedidoId { get; set; }

        /// <summary>
        /// The value is non-nullable with NullValueHandling.Ignore, so a null in input leaves 0.
        /// </summary>
        [JsonProperty("qtdEstoqueAtual", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal QtdEstoqueAtual { get; set; }

        public DateTime? DataHoraLancamento { get; set; }

        /// <summary>
        /// Rastro, Med, Descontos and Acrescimos may each be null rather than empty, so readers
        /// must check before iterating.
        /// </summary>
        public List<MovProdRastro>? Rastro { get; set; }

        public MovProdMedDto? Med { get; set; }

        public ICollection<MovProdDescontoDto>? Descontos { get; set; }

        public ICollection<MovProdAcrescimoDto>? Acrescimos { get; set; }
    }

    /// <summary>
    /// The paging fields come from PaginacaoRequest. ProdutoVariacaoId and both dates are
    /// non-nullable, so a request that omits them carries Guid.Empty or DateTime.MinValue.
    /// </summary>
    public class MovProdEstoquePaginacaoRequest : PaginacaoRequest
    {
        public Guid ProdutoVariacaoId { get; set; }
        public Guid? DepositoId { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
    }

    /// <summary>
    /// Adds no members; it only closes the generic paging-with-sums base over
    /// MovProdEstoqueResponse.
    /// </summary>
    public class MovProdEstoquePaginacaoResult : PaginacaoSomatorioResult<MovProdEstoqueResponse>
    {
    }

    public class MovProdEstoqueResponse
    {

        public Guid ContratoId { get; set; }
        public Guid EmpresaId { get; set; }
        public Guid ProdutoId { get; set; }
        public Guid ProdutoVariacaoId { get; set; }
        public Guid DepositoId { get; set; }
        public DateTime DhEmi { get; set; }
        public DateTime DhCompetencia { get; set; }
        public string? PessoaDocumento { get; set; }
        public string? PessoaNome { get; set; }
        public string? NfId { get; set; }
        public int NNf { get; set; }
        public int Serie { get; set; }
        public int Mod { get; set; }
        public string? CProd { get; set; }
        public string? Ean { get; set; }
        public int TpOp { get; set; }
        /// <summary>
        /// The real and original unit and quantity are paired with Fator, and nothing in this class
        /// computes one from another.
        /// </summary>
        public string UComReal { get; set; }
        public string UComOriginal { get; set; }
        public decimal QComReal { get; set; }
        public decimal QComOriginal { get; set; }
        public decimal Fator { get; set; }
        public decimal VProd { get; set; }
        public decimal VFinal { get; set; }
        public int Status { get; set; }
        public string? XProd { get; set; }
    }

    public class MovProdMedDto
    {
        /// <summary>
        /// cProdANVISA and xMotivoIsencao are non-nullable strings without initializers, while
        /// VendaControlada is a nullable bool, so unset means null rather than false.
        /// </summary>
        public string cProdANVISA { get; set; }
        public string xMotivoIsencao { get; set; }
        public decimal vPMC { get; set; }
        public int? nSeqReceitaMedica { get; set; }
        public bool? VendaControlada { get; set; }
    }

    public class MovProdRastro
    {
        public string? nLote { get; set; }
        public decimal qLote { get; set; }
        /// <summary>
        /// dFab and dVal are non-nullable, so an unset date stays at DateTime.MinValue.
        /// </summary>
        public DateTime dFab { get; set; }
        public DateTime dVal { get; set; }
        public int? cAgreg { get; set; }
    }
}
