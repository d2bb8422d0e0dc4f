/*
 * Defines the V2 JSON contract for a caixa record, serialized with Newtonsoft.Json under camelCase
 * names. Properties marked Required.Always must be present and non-null in incoming JSON, or
 * deserialization throws. Required.Default properties may be omitted. NullValueHandling.Ignore
 * leaves null values out when writing.
 */
using Newtonsoft.Json;
using System;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.CaixaDados.V2
{
    public class CaixaDadosDto
    {
        /// <summary>
        /// Guid is a value type, so Ignore never drops it on output; Required.Always still rejects
        /// JSON where id is missing or null.
        /// </summary>
        [JsonProperty("id", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public Guid Id { get; set; }

        [JsonProperty("contratoId", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public Guid ContratoId { get; set; }

        [JsonProperty("empresaId", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public Guid EmpresaId { get; set; }

        [JsonProperty("depositoId", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public Guid DepositoId { get; set; }

        /// <example>001</example>
        [JsonProperty("numCaixa", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public int NumCaixa { get; set; }

        /// <example>36553</example>
        [JsonProperty("chave", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Chave { get; set; }
        [JsonProperty("descricao", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Descricao { get; set; }

        /// <example>1</example>
        [JsonProperty("indStatus", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        [EnumValidator(typeof(TipoStatusEnum))]
        public TipoStatusEnum IndStatus { get; set; }

        /// <summary>
        /// Dominio is a non-nullable string yet only Required.Default, so JSON may omit it and
        /// leave it null.
        /// </summary>
        [JsonProperty("dominio", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Dominio { get; set; }

        /// <example> D = Dados, P = Pagamento </example>
        [JsonProperty("tpCaixa", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        [EnumValidator(typeof(TipoCaixaDadosEnum))]
        public TipoCaixaDadosEnum TpCaixa { get; set; }


    }
}
