/*
 * Describes one Configuracao entry as a flat JSON object. Every property has a fixed camelCase
 * JSON name set by JsonProperty, so renaming a C# property leaves the wire format unchanged, while
 * editing an attribute string changes it.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Callebex.Shared.Base.Enums;

namespace Callebex.Shared.Model.API.Pedidos.V1.Configuracao
{
    public class ConfiguracaoDTO
    {
        [JsonProperty("id")]
        public Guid? Id  { get; set; }
        [JsonProperty("cod")]
        public int Cod { get; set; }
        [JsonProperty("vConfig")]
        public string VConfig { get; set; }
        [JsonProperty("descConfig")]
        public string DescConfig { get; set; }
        [JsonProperty("grupoConfig")]
        public string GrupoConfig { get; set; }
        [JsonProperty("titulo")]
        public string Titulo { get; set; }
        [JsonProperty("descricao")]
        public string Descricao { get; set; }
        [JsonProperty("padrao")]
        public string Padrao { get; set; }
        [JsonProperty("tpTxt")]
        public TipoCampoConfiguracaoEnum TpTxt { get; set; }
        [JsonProperty("tpControle")]
        public TipoControleConfiguracaoEnum TpControle { get; set; }
        /// <summary>
        /// VMin and VMax are separate non-nullable ints, as is Cod. Each reads as 0 when absent
        /// from the JSON, and nothing here checks that VMin is at most VMax.
        /// </summary>
        [JsonProperty("vMin")]
        public int VMin { get; set; }
        [JsonProperty("vMax")]
        public int VMax { get; set; }
        [JsonProperty("itensDrop")]
        public List<string> ItensDrop { get; set; }
    }
}
