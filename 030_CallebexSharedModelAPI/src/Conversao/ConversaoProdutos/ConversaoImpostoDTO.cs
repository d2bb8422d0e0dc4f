/*
 * Carries one tax rule for product conversion. It holds a CFOP, a benefit code, and ICMS, PIS and
 * COFINS settings as enum codes paired with decimal values. It ends with an ECF rate and an active
 * flag.
 */
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Conversao.ConversaoProdutos;

public class ConversaoImpostoDTO
{
    [JsonProperty("externalId")]
    public string ExternalId { get; set; }

    [JsonProperty("descricao")]
    public string Descricao { get; set; }

    [JsonProperty("cfop")]
    public int Cfop { get; set; }

    [JsonProperty("cBenef")]
    public string CBenef { get; set; }

    /// <summary>
    /// Every enum and decimal here is non-nullable, so a missing key yields the enum's zero value
    /// or 0m rather than null.
    /// </summary>
    [JsonProperty("icmsCst")]
    public IcmsCstCsonEnum IcmsCst { get; set; }

    [JsonProperty("icmsModBc")]
    public ModBcEnum IcmsModBc { get; set; }
    [JsonProperty("icmsPRedBc")]
    public decimal IcmsPRedBc { get; set; }

    [JsonProperty("icmsPIcms")]
    public decimal IcmsPIcms { get; set; }

    [JsonProperty("icmsModBcSt")]
    public ModBcStEnum IcmsModBcSt { get; set; }

    [JsonProperty("icmsPMvaVUnidSt")]
    public decimal IcmsPMvaVUnidSt { get; set; }

    [JsonProperty("icmsPredBcSt")]
    public decimal IcmsPredBcSt { get; set; }

    [JsonProperty("icmsPIcmsSt")]
    public decimal IcmsPIcmsSt { get; set; }

    [JsonProperty("icmsMotDesIcms")]
    public motDesIcmsEnum IcmsMotDesIcms { get; set; }

    [JsonProperty("icmsPBcOp")]
    public decimal IcmsPBcOp { get; set; }

    /// <summary>
    /// IcmsUfSt is the only ICMS member kept as a string.
    /// </summary>
    [JsonProperty("icmsUfSt")]
    public string IcmsUfSt { get; set; }

    [JsonProperty("icmsPCredSn")]
    public decimal IcmsPCredSn { get; set; }

    [JsonProperty("icmsPredSn")]
    public decimal IcmsPredSn { get; set; }

    [JsonProperty("icmsPFcp")]
    public decimal IcmsPFcp { get; set; }

    [JsonProperty("icmsPFcpSt")]
    public decimal IcmsPFcpSt { get; set; }

    /// <summary>
    /// PIS and COFINS each pair a CST enum with a single decimal whose name mentions both a
    /// percentage and a unit value.
    /// </summary>
    [JsonProperty("pisCst")]
    public PisCstEnum PisCst { get; set; }

    [JsonProperty("pisPercVUnidPis")]
    public decimal PisPercVUnidPis { get; set; }

    [JsonProperty("cofinsCst")]
    public CofinsCstEnum CofinsCst { get; set; }

    [JsonProperty("cofinsPercVUnidCofins")]
    public decimal CofinsPercVUnidCofins { get; set; }

    [JsonProperty("ecfAliq")]
    public decimal EcfAliq { get; set; }

    /// <summary>
    /// Ativo is a plain bool, so an absent key reads as false.
    /// </summary>
    [JsonProperty("ativo")]
    public bool Ativo { get; set; }
}
