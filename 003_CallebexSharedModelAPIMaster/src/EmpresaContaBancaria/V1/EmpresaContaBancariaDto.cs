/*
 * Bank account of a company, serialized by Newtonsoft.Json under the camelCase names set on each
 * property. Ids, TpConta and Padrao are marked Required.DisallowNull: a JSON body may omit them
 * but may not send them as null. Bank, branch, account and digit numbers are plain ints, so each
 * omitted value deserializes as 0.
 */
using System;
using Newtonsoft.Json;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.EmpresaContaBancaria.V1
{
    public class EmpresaContaBancariaDto
    {
        /// <summary>
        /// An omitted id leaves Guid.Empty. A Guid can never be null, so NullValueHandling.Ignore
        /// changes output only for the string properties.
        /// </summary>
        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid Id { get; set; }

        [JsonProperty("contratoId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid ContratoId { get; set; }

        [JsonProperty("empresaId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid EmpresaId { get; set; }

        [JsonProperty("banco", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Banco { get; set; }

        /// <summary>
        /// The string fields are Required.Default, so null is accepted, and they are left out of
        /// the output when null.
        /// </summary>
        [JsonProperty("nomeBanco", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NomeBanco { get; set; }

        [JsonProperty("agencia", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Agencia { get; set; }

        [JsonProperty("digitoAgencia", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int DigitoAgencia { get; set; }

        [JsonProperty("conta", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Conta { get; set; }

        [JsonProperty("digitoConta", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int DigitoConta { get; set; }

        [JsonProperty("documentoTitular", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentoTitular { get; set; }

        [JsonProperty("nomeTitular", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NomeTitular { get; set; }

        [JsonProperty("tpConta", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [EnumValidator(typeof(TipoContaBancariaEnum))]
        public TipoContaBancariaEnum TpConta { get; set; }

        /// <summary>
        /// Padrao is a bool, so an omitted value reads as false.
        /// </summary>
        [JsonProperty("padrao", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool Padrao { get; set; }
    }
}
