/*
 * Bank account of a person, mapped to camelCase JSON keys through Newtonsoft attributes. The
 * identifiers, tipoConta and emUso are DisallowNull: the key may be absent, but an explicit JSON
 * null is an error. The text fields are Default, so they may be missing or null.
 * NullValueHandling.Ignore leaves null strings out of the output instead of writing null.
 */
using Newtonsoft.Json;
using System;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Pessoa.V4
{
    public class PessoaContaBancariaDto
    {
        /// <summary>
        /// An absent id leaves Guid.Empty, because DisallowNull forbids only an explicit null and
        /// not a missing key.
        /// </summary>
        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid Id { get; set; }

        [JsonProperty("pessoaId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid PessoaId { get; set; }

        [JsonProperty("banco", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Banco { get; set; }

        [JsonProperty("conta", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Conta { get; set; }

        [JsonProperty("agencia", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Agencia { get; set; }

        [JsonProperty("digitoConta", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? DigitoConta { get; set; }

        [JsonProperty("digitoAgencia", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? DigitoAgencia { get; set; }

        [JsonProperty("documentoTitular", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? DocumentoTitular { get; set; }

        [JsonProperty("nomeTitular", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? NomeTitular { get; set; }

        [JsonProperty("tipoConta", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [EnumValidator(typeof(TipoContaBancariaEnum))]
        public TipoContaBancariaEnum TipoConta { get; set; }

        /// <summary>
        /// A non-nullable bool can never be null, so Ignore never drops it on output. An absent key
        /// reads as false.
        /// </summary>
        [JsonProperty("emUso", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool EmUso { get; set; }
    }
}
