/*
 * One product variation in integration JSON. Measures, codes, taxes, prices and images nest as the
 * other Integracao classes, so a single object carries everything about the variation.
 */
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Produto.Integracao
{
    public class IntegracaoVariacoesProduto
    {
        [JsonProperty("id")]
        public Guid? Id { get; set; }

        /// <summary>
        /// ExternalId is the only non-nullable string here.
        /// </summary>
        [JsonProperty("externalId")]
        public string ExternalId { get; set; }

        [JsonProperty("localizacao")]
        public string? Localizacao { get; set; }

        [JsonProperty("variacao")]
        public string? Variacao { get; set; }

        [JsonProperty("empresaId")]
        public Guid? EmpresaId { get; set; }

        /// <summary>
        /// Entry and exit measures nest as IntegracaoMedidaProduto objects given by text, where
        /// PostProdutoDadosDto uses ids.
        /// </summary>
        [JsonProperty("medidaEntrada")]
        public IntegracaoMedidaProduto? MedidaEntrada { get; set; }

        [JsonProperty("medidaSaida")]
        public IntegracaoMedidaProduto? MedidaSaida { get; set; }

        [JsonProperty("grade")]
        public string? Grade { get; set; }

        /// <summary>
        /// The quantities and VCompra are non-nullable decimals, so a missing key reads as 0.
        /// </summary>
        [JsonProperty("qMinimo")]
        public decimal QMinimo { get; set; }

        [JsonProperty("qMaximo")]
        public decimal QMaximo { get; set; }

        [JsonProperty("qSaldoTotal")]
        public decimal QSaldoTotal { get; set; }

        [JsonProperty("vCompra")]
        public decimal VCompra { get; set; }

        [JsonProperty("infAdic")]
        public string? InfAdic { get; set; }

        [JsonProperty("ativo")]
        public bool Ativo { get; set; }

        /// <summary>
        /// Balanca is a plain int, unlike the TipoBalancaEnum with EnumValidator in
        /// PostProdutoDadosDto, so no enum range check applies to it.
        /// </summary>
        [JsonProperty("balanca")]
        public int Balanca { get; set; }

        /// <summary>
        /// All four lists stay null when their keys are absent, so readers must check for null as
        /// well as empty.
        /// </summary>
        [JsonProperty("codigos")]
        public List<IntegracaoCodigoProduto>? Codigos { get; set; }

        [JsonProperty("impostos")]
        public List<IntegracaoImpostoProduto>? Impostos { get; set; }

        [JsonProperty("precos")]
        public List<IntegracaoPrecoProduto>? Precos { get; set; }

        [JsonProperty("imagens")]
        public List<IntegracaoImagemProduto>? Imagens { get; set; }
    }
}
