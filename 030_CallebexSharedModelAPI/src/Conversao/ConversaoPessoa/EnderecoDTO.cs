/*
 * Holds one address of a converted person, with its own ExternalId, municipal and state fields,
 * fiscal and delivery flags, registration strings and optional coordinates. It also nests a
 * TransportadoraPadraoDTO.
 */
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Conversao.ConversaoPessoa;

public class EnderecoDTO
{
    [JsonProperty("externalId")]
    public string ExternalId { get; set; }

    [JsonProperty("cep")]
    public string Cep { get; set; }

    [JsonProperty("logradouro")]
    public string Logradouro { get; set; }

    [JsonProperty("numero")]
    public string Numero { get; set; }

    [JsonProperty("complemento")]
    public string Complemento { get; set; }

    [JsonProperty("referencia")]
    public string Referencia { get; set; }

    [JsonProperty("bairro")]
    public string Bairro { get; set; }

    /// <summary>
    /// CMun and XMun are both strings, while Cuf and CPais are ints that become 0 when their keys
    /// are absent.
    /// </summary>
    [JsonProperty("cMun")]
    public string CMun { get; set; }

    [JsonProperty("xMun")]
    public string XMun { get; set; }

    [JsonProperty("uf")]
    public string Uf { get; set; }

    [JsonProperty("cuf")]
    public int Cuf { get; set; }

    [JsonProperty("fiscal")]
    public bool Fiscal { get; set; }

    [JsonProperty("entrega")]
    public bool Entrega { get; set; }

    [JsonProperty("cPais")]
    public int CPais { get; set; }

    [JsonProperty("im")]
    public string Im { get; set; }

    [JsonProperty("ierg")]
    public string IERG { get; set; }

    /// <summary>
    /// IndIEDest is a nullable enum, so an absent key leaves null rather than the enum's zero
    /// value.
    /// </summary>
    [JsonProperty("indIEDest")]
    public indIEDestEnum? IndIEDest { get; set; }

    [JsonProperty("pais")]
    public string Pais { get; set; }

    /// <summary>
    /// Latitude and Longitude are nullable doubles, so a missing coordinate can be told apart from
    /// 0.
    /// </summary>
    [JsonProperty("latitude")]
    public double? Latitude { get; set; }

    [JsonProperty("longitude")]
    public double? Longitude { get; set; }

    [JsonProperty("transportadoraPadrao")]
    public TransportadoraPadraoDTO TransportadoraPadrao { get; set; }
}
