using System;
using System.Collections.Generic;

using Newtonsoft.Json;

#nullable enable

namespace Callebex.Tools.Core.CallebexException {
    /// <summary>
    /// Representa o objeto de detalhes de problema
    /// </summary>
    public class CallebexProblemDetails {
        /// <summary>
        /// Tipo de erro gerado
        /// </summary>
        [JsonProperty("type")]
        public string? Type { get; set; }
        /// <summary>
        /// Título do erro gerado
        /// </summary>
        [JsonProperty("title")]
        public string? Title { get; set; }
        /// <summary>
        /// Código de retorno do erro do HTTP
        /// </summary>
        [JsonProperty("status")]
        public int? Status { get; set; }
        /// <summary>
        /// Detalhamento do erro gerado
        /// </summary>
        [JsonProperty("detail")]
        public string? Detail { get; set; }
        /// <summary>
        /// Instancia de Enverdimento da aplicação que adquiriu o erro.
        /// about:blank é utilizado quando essa informação não é fornecida 
        /// </summary>
        [JsonProperty("instance")]
        public string? Instance { get; set; }
        /// <summary>
        /// Validações Customizadas do framework
        /// </summary>
        [JsonProperty("errors")]
        public IDictionary<string, List<string>>? Errors { get; set; }
        /// <summary>
        /// Extensões Product-Specific ao objeto de retorno CallebexProblemDetails 
        /// </summary>
        [JsonProperty("extensions")]
        public IDictionary<string, object>? Extensions { get; set; }

        /// <summary>
        /// Counterpart of CallebexRedirectException.UrlRedirect, written to JSON as "urlRedirect"
        /// next to the standard fields.
        /// </summary>
        [JsonProperty("urlRedirect")]
        public string? UrlRedirect { get; set; }

        /// <summary>
        /// Counterpart of CallebexMultipleChoicesException.Options. It is typed object, so
        /// Newtonsoft writes whatever runtime shape is assigned.
        /// </summary>
        [JsonProperty("options")]
        public object? Options { get; set; }
    }
}
