/*
 * Simple tipo/valor string pair. Both fields are optional and left out of the JSON when null.
 * EmpresasConfiguracoesResponse collects these pairs into a list.
 */
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Master.EmpresasConfiguracao.V1
{
    public class EmpresasConfiguracoesDto
    {
        [JsonProperty("tipo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Tipo { get; set; }

        [JsonProperty("valor", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Valor { get; set; }
    }
}
