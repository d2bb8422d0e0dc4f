/*
 * Setting lookup by id and codigo. The JSON name here is codigo, not cod as in
 * EmpresaConfiguracaoDto. Omitted values read as Guid.Empty and 0.
 */
using System;
using Callebex.Tools.Core.Attributes;
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Master.EmpresasConfiguracao.V1
{
    public class EmpresaConfiguracaoRequest
    {
        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid Id { get; set; }
                
        [JsonProperty("codigo", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Codigo { get; set; }
    }
}
