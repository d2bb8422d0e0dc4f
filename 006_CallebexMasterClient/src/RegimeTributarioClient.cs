namespace Callebex.Master.Client {
#pragma warning disable 108
#pragma warning disable 114
#pragma warning disable 472
#pragma warning disable 612
#pragma warning disable 649
#pragma warning disable 1573
#pragma warning disable 1591
#pragma warning disable 8073
#pragma warning disable 8603
#pragma warning disable 8604
#pragma warning disable 8625
#pragma warning restore 1591
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class RegimeTributarioClient : Callebex.Shared.Client.CallebexApiClient, IRegimeTributarioClient
    {
        private static System.Lazy<Newtonsoft.Json.JsonSerializerSettings> _settings = new System.Lazy<Newtonsoft.Json.JsonSerializerSettings>(CreateSerializerSettings, true);
        private Newtonsoft.Json.JsonSerializerSettings _instanceSettings;
    
        public RegimeTributarioClient()
        {
        }
    
        private static Newtonsoft.Json.JsonSerializerSettings CreateSerializerSettings()
        {
            var settings = new Newtonsoft.Json.JsonSerializerSettings();
            return settings;
        }
    
        protected Newtonsoft.Json.JsonSerializerSettings JsonSerializerSettings => _instanceSettings ?? _settings.Value;
    
        /// <summary>Obtem todos os item.</summary>
        /// <param name="pageSize">Especifica o tamanho da pagina. Se não informada, o parâmetro de tamanho padrão da configuração será utilizado</param>
        /// <param name="page">Página a ser considerada</param>
        /// <param name="query">Termo a ser pesquisado nos campos Descricao e CodigoReferencia</param>
        /// <returns>Sucesso</returns>
        /// <exception cref="ResponseException">Falha ao executar a solicitação</exception>
        public virtual System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.RegimeTributario.V1.RegimesTributariosResponse?> RegimeTributarioGetAsync(string? query, int? page, int? pageSize, object? domain)
        {
            return RegimeTributarioGetAsync(query, page, pageSize, domain, System.Threading.CancellationToken.None);
        }
    
        /// <summary>Obtem todos os item.</summary>
        /// <param name="pageSize">Especifica o tamanho da pagina. Se não informada, o parâmetro de tamanho padrão da configuração será utilizado</param>
        /// <param name="page">Página a ser considerada</param>
        /// <param name="query">Termo a ser pesquisado nos campos Descricao e CodigoReferencia</param>
        /// <returns>Sucesso</returns>
        /// <exception cref="ResponseException">Falha ao executar a solicitação</exception>
        public virtual async System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.RegimeTributario.V1.RegimesTributariosResponse?> RegimeTributarioGetAsync(string? query, int? page, int? pageSize, object? domain, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using var request_ = new System.Net.Http.HttpRequestMessage();
                if (domain != null)
                    request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                request_.Method = new System.Net.Http.HttpMethod("GET");
                request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                
                var urlBuilder_ = new System.Text.StringBuilder();
                urlBuilder_.Append("api/v3/RegimeTributario");
                urlBuilder_.Append('?');
                if (query != null) {
                    urlBuilder_.Append(System.Uri.EscapeDataString("Query")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(query, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                }
                if (page != null) {
                    urlBuilder_.Append(System.Uri.EscapeDataString("Page")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(page, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                }
                if (pageSize != null) {
                    urlBuilder_.Append(System.Uri.EscapeDataString("PageSize")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(pageSize, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                }
                urlBuilder_.Length--;
                
                var url_ = urlBuilder_.ToString();
                request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
    
                var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                var disposeResponse_ = true;
                try
                {
                    var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null && response_.Content.Headers != null)
                    {
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    }
    
                    var status_ = ((int)response_.StatusCode).ToString();
                    if (status_ == "200")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Shared.Model.API.Master.RegimeTributario.V1.RegimesTributariosResponse?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            return default(Callebex.Shared.Model.API.Master.RegimeTributario.V1.RegimesTributariosResponse?);
                        }
                        return objectResponse_.Object;
                    }
                    else
                    if (status_ == "204")
                    {
                        return default(Callebex.Shared.Model.API.Master.RegimeTributario.V1.RegimesTributariosResponse?);
                    }
                    else
                    if (status_ == "302")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "400")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "401")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "403")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "410")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "412")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "422")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "423")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "424")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "500")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    {
                        var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                        throw new Callebex.Shared.Client.ResponseException("The HTTP status code of the response was not expected (" + (int)response_.StatusCode + ").", (int)response_.StatusCode, responseData_, headers_, null);
                    }
                }
                finally
                {
                    if (disposeResponse_)
                        response_.Dispose();
                }
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }
    
        /// <summary>CreateNew.</summary>
        /// <returns>Sucesso</returns>
        /// <exception cref="ResponseException">Falha ao executar a solicitação</exception>
        public virtual System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.RegimeTributario.V1.RegimeTriburarioDto?> RegimeTributarioPostAsync(object? domain, Callebex.Shared.Model.API.Master.RegimeTributario.V1.RegimeTriburarioDto? body)
        {        
            return RegimeTributarioPostAsync(domain, body, System.Threading.CancellationToken.None);
        }
    
        /// <summary>CreateNew.</summary>
        /// <returns>Sucesso</returns>
        /// <exception cref="ResponseException">Falha ao executar a solicitação</exception>
        public virtual async System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.RegimeTributario.V1.RegimeTriburarioDto?> RegimeTributarioPostAsync(object? domain, Callebex.Shared.Model.API.Master.RegimeTributario.V1.RegimeTriburarioDto? body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using var request_ = new System.Net.Http.HttpRequestMessage();
                if (domain != null)
                    request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                var json_ = Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings);
                var content_ = new System.Net.Http.StringContent(json_);
                content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json-patch+json");
                request_.Content = content_;
                request_.Method = new System.Net.Http.HttpMethod("POST");
                request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                
                var urlBuilder_ = new System.Text.StringBuilder();
                urlBuilder_.Append("api/v3/RegimeTributario");
                
                var url_ = urlBuilder_.ToString();
                request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
    
                var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                var disposeResponse_ = true;
                try
                {
                    var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null && response_.Content.Headers != null)
                    {
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    }
    
                    var status_ = ((int)response_.StatusCode).ToString();
                    if (status_ == "200")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Shared.Model.API.Master.RegimeTributario.V1.RegimeTriburarioDto?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            return default(Callebex.Shared.Model.API.Master.RegimeTributario.V1.RegimeTriburarioDto?);
                        }
                        return objectResponse_.Object;
                    }
                    else
                    if (status_ == "302")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "400")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "401")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "403")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "410")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "412")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "422")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "423")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "424")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "500")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    {
                        var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                        throw new Callebex.Shared.Client.ResponseException("The HTTP status code of the response was not expected (" + (int)response_.StatusCode + ").", (int)response_.StatusCode, responseData_, headers_, null);
                    }
                }
                finally
                {
                    if (disposeResponse_)
                        response_.Dispose();
                }
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }
    
        /// <summary>Obtem o item por Id.</summary>
        /// <param name="id">Item informado.</param>
        /// <returns>Sucesso</returns>
        /// <exception cref="ResponseException">Falha ao executar a solicitação</exception>
        public virtual System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.RegimeTributario.V1.RegimeTriburarioDto?> RegimeTributarioGetAsync(System.Guid id, object? domain)
        {
            return RegimeTributarioGetAsync(id, domain, System.Threading.CancellationToken.None);
        }
    
        /// <summary>Obtem o item por Id.</summary>
        /// <param name="id">Item informado.</param>
        /// <returns>Sucesso</returns>
        /// <exception cref="ResponseException">Falha ao executar a solicitação</exception>
        public virtual async System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.RegimeTributario.V1.RegimeTriburarioDto?> RegimeTributarioGetAsync(System.Guid id, object? domain, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using var request_ = new System.Net.Http.HttpRequestMessage();
                if (domain != null)
                    request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                request_.Method = new System.Net.Http.HttpMethod("GET");
                request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                
                var urlBuilder_ = new System.Text.StringBuilder();
                urlBuilder_.Append("api/v3/RegimeTributario/");
                urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture)));
                
                var url_ = urlBuilder_.ToString();
                request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
    
                var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                var disposeResponse_ = true;
                try
                {
                    var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null && response_.Content.Headers != null)
                    {
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    }
    
                    var status_ = ((int)response_.StatusCode).ToString();
                    if (status_ == "200")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Shared.Model.API.Master.RegimeTributario.V1.RegimeTriburarioDto?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            return default(Callebex.Shared.Model.API.Master.RegimeTributario.V1.RegimeTriburarioDto?);
                        }
                        return objectResponse_.Object;
                    }
                    else
                    if (status_ == "204")
                    {
                        return default(Callebex.Shared.Model.API.Master.RegimeTributario.V1.RegimeTriburarioDto?);
                    }
                    else
                    if (status_ == "302")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "400")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "401")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "403")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "410")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "412")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "422")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "423")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "424")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "500")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    {
                        var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                        throw new Callebex.Shared.Client.ResponseException("The HTTP status code of the response was not expected (" + (int)response_.StatusCode + ").", (int)response_.StatusCode, responseData_, headers_, null);
                    }
                }
                finally
                {
                    if (disposeResponse_)
                        response_.Dispose();
                }
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }
    
        /// <summary>Atualiza o registro.</summary>
        /// <param name="id">Identificador único do objeto.</param>
        /// <returns>Sucesso</returns>
        /// <exception cref="ResponseException">Falha ao executar a solicitação</exception>
        public virtual System.Threading.Tasks.Task RegimeTributarioPutAsync(System.Guid id, object? domain, Callebex.Shared.Model.API.Master.RegimeTributario.V1.RegimeTriburarioDto? body)
        {        
            return RegimeTributarioPutAsync(id, domain, body, System.Threading.CancellationToken.None);
        }
    
        /// <summary>Atualiza o registro.</summary>
        /// <param name="id">Identificador único do objeto.</param>
        /// <returns>Sucesso</returns>
        /// <exception cref="ResponseException">Falha ao executar a solicitação</exception>
        public virtual async System.Threading.Tasks.Task RegimeTributarioPutAsync(System.Guid id, object? domain, Callebex.Shared.Model.API.Master.RegimeTributario.V1.RegimeTriburarioDto? body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using var request_ = new System.Net.Http.HttpRequestMessage();
                if (domain != null)
                    request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                var json_ = Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings);
                var content_ = new System.Net.Http.StringContent(json_);
                content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json-patch+json");
                request_.Content = content_;
                request_.Method = new System.Net.Http.HttpMethod("PUT");
                
                var urlBuilder_ = new System.Text.StringBuilder();
                urlBuilder_.Append("api/v3/RegimeTributario/");
                urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture)));
                
                var url_ = urlBuilder_.ToString();
                request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
    
                var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                var disposeResponse_ = true;
                try
                {
                    var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null && response_.Content.Headers != null)
                    {
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    }
    
                    var status_ = ((int)response_.StatusCode).ToString();
                    if (status_ == "204")
                    {
                        return;
                    }
                    else
                    if (status_ == "302")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "400")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "401")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "403")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "410")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "412")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "422")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "423")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "424")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "500")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    {
                        var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                        throw new Callebex.Shared.Client.ResponseException("The HTTP status code of the response was not expected (" + (int)response_.StatusCode + ").", (int)response_.StatusCode, responseData_, headers_, null);
                    }
                }
                finally
                {
                    if (disposeResponse_)
                        response_.Dispose();
                }
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }
    
        /// <summary>Exclui o registro.</summary>
        /// <param name="id">Identificador único do objeto.</param>
        /// <returns>Sucesso</returns>
        /// <exception cref="ResponseException">Falha ao executar a solicitação</exception>
        public virtual System.Threading.Tasks.Task RegimeTributarioDeleteAsync(System.Guid id, object? domain)
        {
            return RegimeTributarioDeleteAsync(id, domain, System.Threading.CancellationToken.None);
        }
    
        /// <summary>Exclui o registro.</summary>
        /// <param name="id">Identificador único do objeto.</param>
        /// <returns>Sucesso</returns>
        /// <exception cref="ResponseException">Falha ao executar a solicitação</exception>
        public virtual async System.Threading.Tasks.Task RegimeTributarioDeleteAsync(System.Guid id, object? domain, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using var request_ = new System.Net.Http.HttpRequestMessage();
                if (domain != null)
                    request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                request_.Method = new System.Net.Http.HttpMethod("DELETE");
                
                var urlBuilder_ = new System.Text.StringBuilder();
                urlBuilder_.Append("api/v3/RegimeTributario/");
                urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture)));
                
                var url_ = urlBuilder_.ToString();
                request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
    
                var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                var disposeResponse_ = true;
                try
                {
                    var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null && response_.Content.Headers != null)
                    {
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    }
    
                    var status_ = ((int)response_.StatusCode).ToString();
                    if (status_ == "204")
                    {
                        return;
                    }
                    else
                    if (status_ == "302")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "400")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "401")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "403")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "410")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "412")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "422")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "423")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "424")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    if (status_ == "500")
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                        }
                        throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                    }
                    else
                    {
                        var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                        throw new Callebex.Shared.Client.ResponseException("The HTTP status code of the response was not expected (" + (int)response_.StatusCode + ").", (int)response_.StatusCode, responseData_, headers_, null);
                    }
                }
                finally
                {
                    if (disposeResponse_)
                        response_.Dispose();
                }
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }
    
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private static System.Threading.Tasks.Task<string> ReadAsStringAsync(System.Net.Http.HttpContent content, System.Threading.CancellationToken cancellationToken)
        {
        #if NETSTANDARD2_0
            cancellationToken.ThrowIfCancellationRequested();
            return content.ReadAsStringAsync();
        #else
            return content.ReadAsStringAsync(cancellationToken);
        #endif
        }
    
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private static System.Threading.Tasks.Task<System.IO.Stream> ReadAsStreamAsync(System.Net.Http.HttpContent content, System.Threading.CancellationToken cancellationToken)
        {
        #if NETSTANDARD2_0
            cancellationToken.ThrowIfCancellationRequested();
            return content.ReadAsStreamAsync();
        #else
            return content.ReadAsStreamAsync(cancellationToken);
        #endif
        }

        /// <summary>Gets or sets a value indicating whether the response data should be read as string.</summary>
        /// <remarks>This property is only used in the default <see cref="ReadObjectResponseAsync{T}"/> implementation.</remarks>
        public bool ReadResponseAsString { get; set; }
    
        protected struct ObjectResponseResult<T>
        {
            public ObjectResponseResult(T responseObject, string responseText)
            {
                this.Object = responseObject;
                this.Text = responseText;
            }
    
            public T Object { get; }
    
            public string Text { get; }
        }
    
        protected virtual async System.Threading.Tasks.Task<ObjectResponseResult<T>> ReadObjectResponseAsync<T>(System.Net.Http.HttpResponseMessage response, System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>> headers, System.Threading.CancellationToken cancellationToken)
        {
            if (response == null || response.Content == null)
            {
                return new ObjectResponseResult<T>(default(T), string.Empty);
            }
            
            if (ReadResponseAsString)
            {
                var responseText = await ReadAsStringAsync(response.Content, cancellationToken).ConfigureAwait(false);
                try
                {
                    var typedBody = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(responseText, JsonSerializerSettings);
                    return new ObjectResponseResult<T>(typedBody, responseText);
                }
                catch (Newtonsoft.Json.JsonException exception)
                {
                    var message = "Could not deserialize the response body string as " + typeof(T).FullName + ".";
                    throw new Callebex.Shared.Client.ResponseException(message, (int)response.StatusCode, responseText, headers, exception);
                }
            }
            else
            try
            {
                using (var responseStream = await ReadAsStreamAsync(response.Content, cancellationToken).ConfigureAwait(false))
                using (var streamReader = new System.IO.StreamReader(responseStream))
                using (var jsonTextReader = new Newtonsoft.Json.JsonTextReader(streamReader))
                {
                    var serializer = Newtonsoft.Json.JsonSerializer.Create(JsonSerializerSettings);
                    var typedBody = serializer.Deserialize<T>(jsonTextReader);
                    return new ObjectResponseResult<T>(typedBody, string.Empty);
                }
            }
            catch (Newtonsoft.Json.JsonException exception)
            {
                var message = "Could not deserialize the response body stream as " + typeof(T).FullName + ".";
                throw new Callebex.Shared.Client.ResponseException(message, (int)response.StatusCode, string.Empty, headers, exception);
            }
        }
    
        private string ConvertToString(object value, System.Globalization.CultureInfo cultureInfo)
        {
            if (value is System.Enum)
            {
                string name = System.Enum.GetName(value.GetType(), value);
                if (name != null)
                {
                    var field = System.Reflection.IntrospectionExtensions.GetTypeInfo(value.GetType()).GetDeclaredField(name);
                    if (field != null)
                    {
                        var attribute = System.Reflection.CustomAttributeExtensions.GetCustomAttribute(field, typeof(System.Runtime.Serialization.EnumMemberAttribute)) 
                            as System.Runtime.Serialization.EnumMemberAttribute;
                        if (attribute != null)
                        {
                            return attribute.Value != null ? attribute.Value : name;
                        }
                    }
    
                    var converted = System.Convert.ToString(System.Convert.ChangeType(value, System.Enum.GetUnderlyingType(value.GetType()), cultureInfo));
                    return converted == null ? string.Empty : converted;
                }
            }
            else if (value is bool)
            {
                return System.Convert.ToString((bool)value, cultureInfo).ToLowerInvariant();
            }
            else if (value is byte[])
            {
                return System.Convert.ToBase64String((byte[]) value);
            }
            else if (value is string[])
            {
                return string.Join(",", (string[])value);
            }
            else if (value != null && value.GetType().IsArray)
            {            
                var valueArray = (System.Array)value;
                var valueTextArray = new string[valueArray.Length];
                for (int i = 0; i < valueArray.Length; i++)
                {
                    valueTextArray[i] = ConvertToString(valueArray.GetValue(i), cultureInfo);
                }
                return string.Join(",", valueTextArray);
            }
    
            var result = System.Convert.ToString(value, cultureInfo);
            return result == null ? "" : result;
        }
    }

#pragma warning restore 1591
}
