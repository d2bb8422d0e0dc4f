using Callebex.Tools.Core.Attributes;
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Master.EmpresasConfiguracao.V1
{
    /// <summary>
    /// Registers the signing certificate and CSC used for issuing notes.
    /// </summary>
    public class EmpresaConfiguracaoEmissorAdicionarRequest
    {
        /// <summary>
        /// Certificado em Base64 para assinar as notas geradas.
        /// </summary>
        [JsonProperty("pfxBase64", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PfxBase64 { get; set; }

        /// <summary>
        /// Senha do certificado para acessar.
        /// </summary>
        [JsonProperty("senha", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Senha { get; set; }

        /// <summary>
        /// Tipo Certificado 0- A1 1- A3
        /// </summary>
        [JsonProperty("tpCertificado", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [EnumValidator(typeof(TipoCertificadoEnum))]
        public TipoCertificadoEnum TpCertificado { get; set; }

        /// <summary>
        /// Identificador do CSC Token utilizada para contingência deve ser alimentando no padrão 1/2/3/4/5/6 onde 1 = primeiro caracter, 2 = 2 primeiro, etc...
        /// </summary>
        [JsonProperty("cIdToken", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CIdToken { get; set; }

        /// <summary>
        /// CSC Token utilizada para contingência.
        /// </summary>
        [JsonProperty("csc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Csc { get; set; }

        /// <summary>
        /// Tipo Ambiente 0-Producao 1-Homologação
        /// </summary>
        [JsonProperty("tpAmb", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public TipoAmbEnum TpAmb { get; set; }
    }
}
