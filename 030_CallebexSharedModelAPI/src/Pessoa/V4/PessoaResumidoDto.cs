/*
 * Compact person summary that PessoaDto uses for its representative, holding identity, names, type
 * and status. Unlike in PessoaDto, id here is Default. A JSON null for it is therefore ignored,
 * and the non-nullable Guid stays Guid.Empty. The type and status keep DisallowNull.
 */
using Newtonsoft.Json;
using System;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Pessoa.V4
{
    public class PessoaResumidoDto
    {
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Guid Id { get; set; }

        [JsonProperty("tpCadastro", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [EnumValidator(typeof(TipoPessoaEnum))]
        public TipoPessoaEnum TpCadastro { get; set; }

        [JsonProperty("cpfcnpj", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [CpfCnpj]
        public string? Cpfcnpj { get; set; }

        [JsonProperty("nome", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Nome { get; set; }

        [JsonProperty("fantasia", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Fantasia { get; set; }

        [JsonProperty("status", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [EnumValidator(typeof(TipoStatusPessoaEnum))]
        public TipoStatusPessoaEnum Status { get; set; }
        /// <summary>
        /// DtNasc and Sexo lack JsonProperty, so they follow serializer defaults for naming and
        /// nulls.
        /// </summary>
        public DateTime? DtNasc { get; set; }

        [EnumValidator(typeof(TipoSexoPessoaEnum))]
        public TipoSexoPessoaEnum? Sexo { get; set; }
    }
}
