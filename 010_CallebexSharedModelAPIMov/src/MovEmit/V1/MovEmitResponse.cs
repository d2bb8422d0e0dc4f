/*
 * Full emitter data for a movement: the Id, IdeId, EmpresaId and PessoaId, a CpfCnpj-checked Doc,
 * names and address. It also holds contact data, the IE, IEST, IM and CNAE registrations, and a
 * CRT checked by EnumValidator. Properties with JsonProperty get fixed names and have their nulls
 * left out of written JSON; the others follow the serializer's defaults.
 */
using Newtonsoft.Json;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovEmit.V1
{
    public class MovEmitResponse
    {
        /// <summary>
        /// The four ids are non-nullable Guids, so an unset one holds Guid.Empty rather than null.
        /// </summary>
        public Guid Id { get; set; }
        public Guid IdeId { get; set; }
        public Guid EmpresaId { get; set; }
        public Guid PessoaId { get; set; }

        [CpfCnpj]
        public string Doc { get; set; }
        public string XNome { get; set; }
        public string? XFant { get; set; }
        public string XLgr { get; set; }
        public string Nro { get; set; }
        [JsonProperty("xCpl", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? XCpl { get; set; }
        public string XBairro { get; set; }
        public int CMun { get; set; }
        public string XMun { get; set; }
        public string UF { get; set; }
        public string Cep { get; set; }
        /// <summary>
        /// CPais is a non-nullable int under Ignore, so it is always written, as 0 when unset.
        /// </summary>
        [JsonProperty("cPais", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int CPais { get; set; }
        [JsonProperty("xPais", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string XPais { get; set; }
        [JsonProperty("fone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Fone { get; set; }
        [JsonProperty("email", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Email { get; set; }
        /// <summary>
        /// IE and IM have no JsonProperty, so they follow the default naming and null handling,
        /// unlike IEST and CNAE.
        /// </summary>
        public string IE { get; set; }
        [JsonProperty("iest", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? IEST { get; set; }
        public string? IM { get; set; }
        [JsonProperty("cnae", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? CNAE { get; set; }

        [EnumValidator(typeof(CRTEnum))]
        public CRTEnum CRT { get; set; }
    }
}
