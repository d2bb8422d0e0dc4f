/*
 * One company-scoped configuration entry built on DefaultEntityEmpresaModel; each Newtonsoft
 * JsonProperty pins the JSON key, such as "vConfig" or "tpTxt", so renaming a C# property leaves
 * the wire format unchanged, and unknown stored fields are ignored on MongoDB load.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Callebex.Shared.Base.Enums;
using Callebex.Shared.Model.Entity.Models;

namespace Callebex.Shared.Model.Entity.Pedidos.Configuracao;

[BsonIgnoreExtraElements]
public class ConfiguracoesEntity : DefaultEntityEmpresaModel
{
    [JsonProperty("cod")] public int Cod { get; set; }

    [JsonProperty("vConfig")] public string VConfig { get; set; }

    [JsonProperty("descConfig")] public string DescConfig { get; set; }

    [JsonProperty("grupoConfig")] public string GrupoConfig { get; set; }

    [JsonProperty("titulo")] public string Titulo { get; set; }

    [JsonProperty("descricao")] public string Descricao { get; set; }

    [JsonProperty("padrao")] public string Padrao { get; set; }

    [JsonProperty("tpTxt")] public TipoCampoConfiguracaoEnum TpTxt { get; set; }

    [JsonProperty("tpControle")] public TipoControleConfiguracaoEnum TpControle { get; set; }

    /// <summary>
    /// VMin and VMax are plain ints; this class does not check that VMin is at most VMax.
    /// </summary>
    [JsonProperty("vMin")] public int VMin { get; set; }

    [JsonProperty("vMax")] public int VMax { get; set; }

    /// <summary>
    /// ItensDrop is not initialized, so it is null until assigned.
    /// </summary>
    [JsonProperty("itensDrop")] public List<string> ItensDrop { get; set; }
}
