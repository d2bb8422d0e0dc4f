/*
 * Describes one configuration entry. Each property's JSON key is fixed by a JsonProperty
 * attribute, so renaming a C# property does not change the wire format. Numeric and enum members
 * are value types: when their keys are missing from the JSON they keep their defaults (0 for Cod,
 * VMin and VMax, and each enum's zero value). String members stay null.
 */
using Newtonsoft.Json;
using Callebex.Shared.Base.Enums;

namespace Callebex.Shared.Model.API.Pedidos.V2.Configuracao
{
    public class ConfiguracaoDTO
    {
        [JsonProperty("id")]
        public Guid? Id { get; set; }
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
        /// VMin and VMax are independent ints, and nothing in this class relates one to the other.
        /// </summary>
        [JsonProperty("vMin")]
        public int VMin { get; set; }
        [JsonProperty("vMax")]
        public int VMax { get; set; }
        /// <summary>
        /// ItensDrop has no initializer, so it is null when "itensDrop" is absent.
        /// </summary>
        [JsonProperty("itensDrop")]
        public List<string> ItensDrop { get; set; }
    }
}
