/*
 * Full person record for the V4 API, nesting contacts, documents and a summarised representative.
 * Keys with JsonProperty use camelCase names. Identifiers, tpCadastro and status are DisallowNull,
 * so they may be omitted, reading as Guid.Empty or the enum's zero value, but never sent as null.
 * Members without JsonProperty, such as Representante, DtNasc and Sexo, take their JSON names and
 * null handling from the serializer settings.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Pessoa.V4
{
    public class PessoaDto
    {
        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid Id { get; set; }

        [JsonProperty("contratoId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid ContratoId { get; set; }

        [JsonProperty("regimeTributarioId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid RegimeTributarioId { get; set; }

        [JsonProperty("tabelaPrecoId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid TabelaPrecoId { get; set; }

        /// <summary>
        /// Nullable and Default, so a missing or null value is accepted, and a null is left out of
        /// the output.
        /// </summary>
        [JsonProperty("representanteId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Guid? RepresentanteId { get; set; }
        /// <summary>
        /// Representante has no JsonProperty, so its key name and null handling come from
        /// serializer defaults rather than the attribute settings above.
        /// </summary>
        public PessoaResumidoDto Representante { get; set; }

        [JsonProperty("tpCadastro", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [EnumValidator(typeof(TipoPessoaEnum))]
        public TipoPessoaEnum TpCadastro { get; set; }

        /// <summary>
        /// Optional, since Default accepts a missing or null key, and the CpfCnpj attribute also
        /// applies to the value.
        /// </summary>
        [JsonProperty("cpfcnpj", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [CpfCnpj]
        public string? Cpfcnpj { get; set; }

        [JsonProperty("nome", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Nome { get; set; }

        [JsonProperty("fantasia", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Fantasia { get; set; }

        [JsonProperty("infOperador", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? InfOperador { get; set; }

        [JsonProperty("infInterno", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? InfInterno { get; set; }

        [JsonProperty("status", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [EnumValidator(typeof(TipoStatusPessoaEnum))]
        public TipoStatusPessoaEnum Status { get; set; }

        /// <summary>
        /// Contatos and Documentos may be missing or null. When null they are omitted from the
        /// output, not written as empty arrays.
        /// </summary>
        [JsonProperty("contatos", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<PessoaContatoDto> Contatos { get; set; }

        [JsonProperty("documentos", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<PessoaDocumentoDto> Documentos { get; set; }

        /// <summary>
        /// DtNasc and Sexo carry no JsonProperty, so they follow serializer defaults for naming and
        /// nulls.
        /// </summary>
        public DateTime? DtNasc { get; set; }

        [EnumValidator(typeof(TipoSexoPessoaEnum))]
        public TipoSexoPessoaEnum? Sexo { get; set; }
    }
}
