/*
 * Full company setting exchanged as JSON, identified by id, contratoId, empresaId and the int cod.
 * Its value is held as the string vConfig. The descriptive strings descConfig, grupoConfig,
 * itemDrop and tpTxt are optional and left out of the output when null.
 * EmpresaConfiguracoesResponse returns a plain list of these records.
 */
using System;
using Newtonsoft.Json;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.EmpresasConfiguracao.V1
{
    public class EmpresaConfiguracaoDto
    {
        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid Id { get; set; }

        [JsonProperty("contratoId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid ContratoId { get; set; }

        [JsonProperty("empresaId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid EmpresaId { get; set; }

        [JsonProperty("cod", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Cod { get; set; }

        [JsonProperty("descConfig", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DescConfig { get; set; }

        /// <summary>
        /// The value is a string. EmpresaConfiguracaoAtualizarRequest sends a replacement under the
        /// same vConfig name.
        /// </summary>
        [JsonProperty("vConfig", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string VConfig { get; set; }

        [JsonProperty("grupoConfig", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GrupoConfig { get; set; }

        [JsonProperty("itemDrop", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ItemDrop { get; set; }

        /// <summary>
        /// Ordem, TpControle and Editado are ints under DisallowNull: each omitted value means 0,
        /// and a JSON null is not allowed.
        /// </summary>
        [JsonProperty("ordem", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Ordem { get; set; }

        [JsonProperty("tpControle", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int TpControle { get; set; }

        [JsonProperty("tpTxt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TpTxt { get; set; }

        /// <summary>
        /// VMax and VMin are non-nullable doubles. When omitted, both deserialize as 0, and on
        /// output they are always written because NullValueHandling has no effect on them.
        /// </summary>
        [JsonProperty("vMax", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double VMax { get; set; }

        [JsonProperty("vMin", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double VMin { get; set; }

        [JsonProperty("editado", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Editado { get; set; }
    }
}
