/*
 * Dest data with an explicit JSON name on every property, using the short field names (xNome,
 * xLgr, cMun and so on). Every property uses NullValueHandling.Ignore, so null optional fields are
 * left out of written JSON, while value-type fields are always written. These attributes take
 * effect only when Newtonsoft.Json does the serialization.
 */
using Newtonsoft.Json;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovDest.V1;

public class MovDestDto
{
    /// <summary>
    /// Id and CadastroId are Guids, so DisallowNull and Ignore never remove them from output; an
    /// unset one is written as Guid.Empty.
    /// </summary>
    [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid Id { get; set; }

    [JsonProperty("cadastroId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid CadastroId { get; set; }

    /// <summary>
    /// Documento has no CpfCnpj attribute here, unlike Documento in MovDestResponse.
    /// </summary>
    [JsonProperty("documento", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Documento { get; set; }

    [JsonProperty("idEstrangeiro", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? IdEstrangeiro { get; set; }

    [JsonProperty("xNome", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? XNome { get; set; }

    [JsonProperty("xLgr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? XLgr { get; set; }

    [JsonProperty("nro", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Nro { get; set; }

    [JsonProperty("xCpl", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? XCpl { get; set; }

    [JsonProperty("xBairro", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? XBairro { get; set; }

    /// <summary>
    /// CMun is a long here, while MovDestResponse and MovEmitResponse use an int; CPais is int?
    /// here but a plain int in MovDestResponse.
    /// </summary>
    [JsonProperty("cMun", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public long CMun { get; set; }

    [JsonProperty("xMun", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? XMun { get; set; }

    [JsonProperty("uf", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Uf { get; set; }

    [JsonProperty("cep", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Cep { get; set; }

    [JsonProperty("cPais", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public int? CPais { get; set; }

    [JsonProperty("xPais", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? XPais { get; set; }

    /// <summary>
    /// Fone is numeric here (long?), while MovDestResponse and MovEmitResponse hold it as a string.
    /// </summary>
    [JsonProperty("fone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public long? Fone { get; set; }

    /// <summary>
    /// IndIEDest is a non-nullable enum under DisallowNull, so a JSON null cannot be taken for it
    /// and an absent value keeps the enum's default; EnumValidator checks the value.
    /// </summary>
    [JsonProperty("indIEDest", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    [EnumValidator(typeof(indIEDestEnum))]
    public indIEDestEnum IndIEDest { get; set; }

    [JsonProperty("ie", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Ie { get; set; }

    [JsonProperty("isuf", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Isuf { get; set; }

    [JsonProperty("im", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Im { get; set; }

    [JsonProperty("email", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Email { get; set; }
}
