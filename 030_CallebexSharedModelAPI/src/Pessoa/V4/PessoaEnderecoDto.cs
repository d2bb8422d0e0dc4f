/*
 * Postal address of a person with fiscal fields, mapped to camelCase JSON through Newtonsoft. The
 * text fields are Default and nullable, so they may be missing or null, and they are omitted from
 * output when null. Only id, pessoaId, cuf and indIEDest are DisallowNull.
 */
using Newtonsoft.Json;
using System;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Pessoa.V4
{
    public class PessoaEnderecoDto
    {
        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid Id { get; set; }

        /// <summary>
        /// pessoaId ties the address to its owning person, and an absent key reads as Guid.Empty.
        /// </summary>
        [JsonProperty("pessoaId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid PessoaId { get; set; }

        /// <summary>
        /// código Postal do Logradouro
        /// </summary>
        [JsonProperty("cep", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Cep { get; set; }

        /// <summary>
        /// LOGRADOURO
        /// </summary>
        [JsonProperty("logradouro", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Logradouro { get; set; }

        /// <summary>
        /// NÚMERO
        /// </summary>
        [JsonProperty("numero", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Numero { get; set; }

        /// <summary>
        /// COMPLEMENTO
        /// </summary>
        [JsonProperty("complemento", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Complemento { get; set; }

        /// <summary>
        /// REFERÊNCIA
        /// </summary>
        [JsonProperty("referencia", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Referencia { get; set; }

        /// <summary>
        /// BAIRRO
        /// </summary>
        [JsonProperty("bairro", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Bairro { get; set; }

        [JsonProperty("cMun", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? CMun { get; set; }

        [JsonProperty("xMun", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? XMun { get; set; }

        [JsonProperty("uf", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Uf { get; set; }

        /// <summary>
        /// Cuf is a plain int, so an absent key reads as 0 and an explicit null is rejected by
        /// DisallowNull.
        /// </summary>
        [JsonProperty("cuf", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Cuf { get; set; }
        /// <summary>
        /// IsFiscal, IsEntrega, Latitude, Longitude and PessoaTransportadoraPadraoId carry no
        /// JsonProperty, so their JSON names come from serializer settings. The two bools read as
        /// false when absent.
        /// </summary>
        public bool IsFiscal { get; set; }
        public bool IsEntrega { get; set; }

        /// <summary>
        /// Coordinates are nullable doubles with no range attribute, so any value or null passes
        /// this type's checks.
        /// </summary>
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public Guid? PessoaTransportadoraPadraoId { get; set; }

        /// <summary>
        /// INSCRIÇÃO ESTADUAL PARA NA OPERAÇÕES COM O ESTADO
        /// </summary>
        [JsonProperty("ierg", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Ierg { get; set; }

        [JsonProperty("im", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Im { get; set; }

        /// <summary>
        /// Nullable in C# yet DisallowNull in JSON. A C# null is left out of the output through
        /// Ignore, while an incoming explicit null is an error.
        /// </summary>
        [JsonProperty("indIEDest", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [EnumValidator(typeof(indIEDestEnum))]
        public indIEDestEnum? IndIEDest { get; set; }
    }
}
