/*
 * Maps a finalizadora between JSON and C# for Newtonsoft.Json and checks it with DataAnnotations.
 * TpTransacao, TpMod, TpPagamento, Vencimento and Ativo use Required.Always, so reading fails when
 * any of these keys is missing or null. Members with no JsonProperty use the serializer's default
 * naming and are optional on read.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Finalizadora.V1
{
    /// <summary>
    /// Payment method record. Nullable members marked Required.DisallowNull may be omitted from the
    /// JSON, though an explicit null is rejected.
    /// </summary>
    public class FinalizadoraDto
    {
        /// <summary>
        /// NullValueHandling.Ignore drops a null Id when writing, and reading accepts the missing key
        /// because of Required.DisallowNull.
        /// </summary>
        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid? Id { get; set; }

        /// <summary>
        /// EmpresaId sets no Required value, so unlike Id it may be missing or an explicit null
        /// when read.
        /// </summary>
        [JsonProperty("empresaId", NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid? EmpresaId { get; set; }

        /// <summary>
        /// A 61-character Descricao fails validation, and the message fills {0} with the member
        /// name and {1} with 60. A null value passes, since StringLength checks only non-null
        /// strings.
        /// </summary>
        [StringLength(60, ErrorMessage  = "O {0} excedeu o número de caracteres {1}")]
        public string? Descricao { get; set; }

        [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? Resumido { get; set; }

        /// <summary>
        /// The enum can never be null, so NullValueHandling.Ignore never drops tpTransacao on
        /// write.
        /// </summary>
        [JsonProperty("tpTransacao", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        [EnumValidator(typeof(TipoTransacaoEnum))]
        public TipoTransacaoEnum TpTransacao { get; set; }

        [JsonProperty("tpMod", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        [EnumValidator(typeof(PagEnum))]
        public PagEnum TpMod { get; set; }

        [JsonProperty("tpPagamento", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        [EnumValidator(typeof(TipoPagamentoEnum))]
        public TipoPagamentoEnum TpPagamento { get; set; }

        /// <summary>
        /// No range attribute applies to VDesc, VAcresc, PDesc or PAcresc, so zero or negative
        /// values pass validation here.
        /// </summary>
        [JsonProperty("vDesc", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? VDesc { get; set; }

        [JsonProperty("vAcresc", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? VAcresc { get; set; }

        [JsonProperty("pDesc", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? PDesc { get; set; }

        [JsonProperty("pAcresc", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? PAcresc { get; set; }

        [JsonProperty("vMinParc", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? VMinParc { get; set; }

        [JsonProperty("qMaxParc", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int? QMaxParc { get; set; }

        [JsonProperty("vencimento", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        [EnumValidator(typeof(TipoVencimentoEnum))]
        public TipoVencimentoEnum Vencimento { get; set; }

        [JsonProperty("qDias", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int? QDias { get; set; }

        /// <summary>
        /// Because of Required.Always, JSON that lacks ativo fails to deserialize instead of
        /// leaving Ativo false.
        /// </summary>
        [JsonProperty("ativo", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public bool Ativo { get; set; }

        /// <summary>
        /// With the 14-character cap, a CNPJ written with its usual punctuation, which takes 18
        /// characters, fails StringLength whatever Cnpj decides.
        /// </summary>
        [Cnpj]
        [StringLength(14, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? CnpjCred { get; set; }

        public string? Credenciais { get; set; }

        public bool? Credenciado { get; set; }

        public DateTime? DataCredenciamento { get; set; }

        /// <summary>
        /// Ordem has no JsonProperty and is not nullable, so a missing key leaves it at 0.
        /// OrdenarFinalizadoraRequest pairs an Id with this same field.
        /// </summary>
        public int Ordem { get; set; }
    }
}
