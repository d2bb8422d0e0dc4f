/*
 * Describes the transport part of a movement as the API returns it. MovTranspResponse holds the
 * carrier's identity and vehicle, with optional lists of ReboqueResponse trailers and
 * VolumeResponse volumes. Most carrier fields use Required.AllowNull, so Json.NET needs the key in
 * incoming JSON though its value may be null. NullValueHandling.Ignore leaves null values out when
 * writing.
 */
using Newtonsoft.Json;
using Callebex.Shared.Base.Enums;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovTransp.V1
{
    public class MovTranspResponse
    {
        public Guid Id { get; set; }
        public Guid IdeId { get; set; }
        public Guid PessoaId { get; set; }
        public Guid EmpresaId { get; set; }
        [EnumValidator(typeof(ModFreteEnum))]
        public ModFreteEnum modFrete { get; set; }

        /// <summary>
        /// Doc also carries the CpfCnpj attribute, and its JSON settings let the value be null.
        /// </summary>
        [JsonProperty("doc", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [CpfCnpj]
        public string? Doc { get; set; }

        [JsonProperty("xNome", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string? xNome { get; set; }

        [JsonProperty("ie", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string? IE { get; set; }

        [JsonProperty("xEnder", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string? xEnder { get; set; }

        [JsonProperty("xMun", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string? xMun { get; set; }

        [JsonProperty("uf", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [EnumValidator(typeof(UFEnum))]
        public UFEnum? UF { get; set; }

        [JsonProperty("placa", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string? placa { get; set; }

        [JsonProperty("ufVeiculo", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [EnumValidator(typeof(UFEnum))]
        public UFEnum? UFVeiculo { get; set; }

        [JsonProperty("rntc", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string? RNTC { get; set; }

        /// <summary>
        /// reboque and vol have no JsonProperty, so their keys follow the serializer's settings,
        /// and either list may be null rather than empty.
        /// </summary>
        public List<ReboqueResponse>? reboque { get; set; }

        public List<VolumeResponse>? vol { get; set; }
    }

    public class ReboqueResponse
    {
        [JsonProperty("placa", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string placa { get; set; }

        /// <summary>
        /// UF is non-nullable here, unlike on MovTranspResponse, so a null in input is skipped and
        /// the enum keeps its zero value.
        /// </summary>
        [JsonProperty("uf", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [EnumValidator(typeof(UFEnum))]
        public UFEnum UF { get; set; }

        [JsonProperty("rntc", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string? RNTC { get; set; }
    }

    public class VolumeResponse
    {
        /// <summary>
        /// Every volume field is nullable and unattributed, so a volume can be sent with any subset
        /// of them.
        /// </summary>
        public int? qVol { get; set; }
        public string? esp { get; set; }
        public string? marca { get; set; }
        public string? nVol { get; set; }
        public decimal? pesoL { get; set; }
        public decimal? pesoB { get; set; }
    }
}
