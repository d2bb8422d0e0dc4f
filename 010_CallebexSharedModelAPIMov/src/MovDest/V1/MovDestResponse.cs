/*
 * The Dest type nested in MovDadosSimplificadoResponse: ids, a CpfCnpj-checked Documento, a name,
 * indIEDest, registrations, email and address. Only some properties have JsonProperty; those keep
 * the given names and drop nulls on output, while the rest follow the serializer's defaults.
 */
using Newtonsoft.Json;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovDest.V1;

public class MovDestResponse
{
    public Guid Id { get; set; }
    public Guid PessoaId { get; set; }

    [CpfCnpj]
    public string Documento { get; set; }
    public string XNome { get; set; }

    [EnumValidator(typeof(indIEDestEnum))]
    public indIEDestEnum indIEDest { get; set; }

    [JsonProperty("ie", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? IE { get; set; }

    [JsonProperty("isuf", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? ISUF { get; set; }

    [JsonProperty("im", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? IM { get; set; }

    [JsonProperty("email", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Email { get; set; }

    public string XLgr { get; set; }
    public string Nro { get; set; }

    [JsonProperty("xCpl", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? XCpl { get; set; }
    public string XBairro { get; set; }
    /// <summary>
    /// CMun is an int here, while MovDestDto uses a long.
    /// </summary>
    public int CMun { get; set; }
    public string XMun { get; set; }
    public string UF { get; set; }

    [JsonProperty("cep", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Cep { get; set; }

    /// <summary>
    /// CPais is a non-nullable int, so Ignore never omits it and an unset country is written as 0;
    /// XPais is a string and is dropped when null.
    /// </summary>
    [JsonProperty("cPais", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public int CPais { get; set; }

    [JsonProperty("xPais", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string XPais { get; set; }

    [JsonProperty("fone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Fone { get; set; }
}
