/*
 * Body for changing one company setting. It carries the id, empresaId and cod keys plus a new
 * vConfig string, under the same JSON names EmpresaConfiguracaoDto uses. The keys may be omitted
 * but not sent as null; an omitted cod reads as 0.
 */
using System;
using Callebex.Tools.Core.Attributes;
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Master.EmpresasConfiguracao.V1
{
    public class EmpresaConfiguracaoAtualizarRequest
    {
        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid Id { get; set; }

        [JsonProperty("empresaId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid EmpresaId { get; set; }

        [JsonProperty("cod", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Cod { get; set; }

        [JsonProperty("vConfig", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string VConfig { get; set; }
    }
}
