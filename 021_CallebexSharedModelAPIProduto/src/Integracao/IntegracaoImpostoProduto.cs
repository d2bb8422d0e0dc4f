/*
 * A tax rule for one product variation in integration JSON. It holds a subset of ImpostoDto's
 * ICMS, PIS, COFINS and ECF fields, with none of ImpostoDto's ContratoId, Is or IbsCbs fields. The
 * field types also differ: codes that are enums on ImpostoDto are plain ints here, and percentages
 * that are nullable there are plain decimals here.
 */
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Produto.Integracao
{
    public class IntegracaoImpostoProduto
    {
        /// <summary>
        /// The four ids may be null, unlike the NotEmpty Guids for EmpresaId and RegimeTributarioId
        /// on ImpostoDto.
        /// </summary>
        [JsonProperty("id")]
        public Guid? Id { get; set; }

        [JsonProperty("grupoImpostoId")]
        public Guid? GrupoImpostoId { get; set; }

        [JsonProperty("empresaId")]
        public Guid? EmpresaId { get; set; }

        [JsonProperty("regimeTributarioId")]
        public Guid? RegimeTributarioId { get; set; }

        [JsonProperty("descricao")]
        public string? Descricao { get; set; }

        [JsonProperty("cfop")]
        public int Cfop { get; set; }

        [JsonProperty("cBenef")]
        public string? CBenef { get; set; }

        /// <summary>
        /// IcmsCst, IcmsModBc, IcmsModBcSt, IcmsMotDesIcms, PisCst and CofinsCst are ints with no
        /// EnumValidator, so any integer in the JSON is accepted.
        /// </summary>
        [JsonProperty("icmsCst")]
        public int IcmsCst { get; set; }

        [JsonProperty("icmsModBc")]
        public int IcmsModBc { get; set; }

        /// <summary>
        /// The percentages are non-nullable, so the value 0 cannot be told apart from a key missing
        /// from the JSON. For example, an input without "icmsPRedBc" leaves IcmsPRedBc at 0.
        /// </summary>
        [JsonProperty("icmsPRedBc")]
        public decimal IcmsPRedBc { get; set; }

        [JsonProperty("icmsPIcms")]
        public decimal IcmsPIcms { get; set; }

        [JsonProperty("icmsModBcSt")]
        public int IcmsModBcSt { get; set; }

        [JsonProperty("icmsPMvaVUnidSt")]
        public decimal IcmsPMvaVUnidSt { get; set; }

        [JsonProperty("icmsPredBcSt")]
        public decimal IcmsPredBcSt { get; set; }

        [JsonProperty("icmsPIcmsSt")]
        public decimal IcmsPIcmsSt { get; set; }

        [JsonProperty("icmsMotDesIcms")]
        public int IcmsMotDesIcms { get; set; }

        [JsonProperty("icmsPBcOp")]
        public decimal IcmsPBcOp { get; set; }

        [JsonProperty("icmsUfSt")]
        public string? IcmsUfSt { get; set; }

        [JsonProperty("icmsPCredSn")]
        public decimal IcmsPCredSn { get; set; }

        [JsonProperty("icmsPredSn")]
        public decimal IcmsPredSn { get; set; }

        [JsonProperty("icmsPFcp")]
        public decimal IcmsPFcp { get; set; }

        [JsonProperty("icmsPFcpSt")]
        public decimal IcmsPFcpSt { get; set; }

        [JsonProperty("pisCst")]
        public int PisCst { get; set; }

        [JsonProperty("pisPercVUnidPis")]
        public decimal PisPercVUnidPis { get; set; }

        [JsonProperty("cofinsCst")]
        public int CofinsCst { get; set; }

        [JsonProperty("cofinsPercVUnidCofins")]
        public decimal CofinsPercVUnidCofins { get; set; }

        [JsonProperty("ecfAliq")]
        public decimal EcfAliq { get; set; }

        /// <summary>
        /// Ativo stays false when the key is absent, so a rule sent without it is inactive.
        /// </summary>
        [JsonProperty("ativo")]
        public bool Ativo { get; set; }

        [JsonProperty("infComplementar")]
        public string? InfComplementar { get; set; }
    }
}
