namespace Callebex.Master.Client

{
    using Newtonsoft.Json;
    using System = global::System;
    using System.Collections.Generic;
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class TabelaPrecoEmpresaClient : global::Callebex.Shared.Client.CallebexApiClient, ITabelaPrecoEmpresaClient
    {

        public TabelaPrecoEmpresaClient()
        {
        }
        private static JsonSerializerSettings CreateSerializerSettings()
        {
            JsonSerializerSettings settings = new JsonSerializerSettings();
            
            return settings;
        }

        protected JsonSerializerSettings JsonSerializerSettings { get { return _instanceSettings ?? _settings.Value; } }

        private JsonSerializerSettings _instanceSettings;
        /// <returns>OK</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual global::System.Threading.Tasks.Task<global::Callebex.Shared.Model.API.Master.TabelaPrecoEmpresa.V1.TabelaPrecoEmpresaResponse> TabelaPrecoEmpresaPostAsync(object domain, global::Callebex.Shared.Model.API.Master.TabelaPrecoEmpresa.V1.TabelaPrecoEmpresaRequest body)
        {
            return TabelaPrecoEmpresaPostAsync(domain, body, global::System.Threading.CancellationToken.None);
        }
    
        /// <returns>OK</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<global::Callebex.Shared.Model.API.Master.TabelaPrecoEmpresa.V1.TabelaPrecoEmpresaResponse> TabelaPrecoEmpresaPostAsync(object domain, global::Callebex.Shared.Model.API.Master.TabelaPrecoEmpresa.V1.TabelaPrecoEmpresaRequest body, global::System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await base.CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new global::System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                    }

                    var content_ = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings));
                    content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new global::System.Net.Http.HttpMethod("POST");
                    request_.Headers.Accept.Add(global::System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var urlBuilder_ = new global::System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/TabelaPrecoEmpresa");

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new global::System.Uri(url_, global::System.UriKind.RelativeOrAbsolute);
                    
                    var response_ = await client_.SendAsync(request_, global::System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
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

                        var status_ = (int)response_.StatusCode;
                        
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Shared.Model.API.Master.TabelaPrecoEmpresa.V1.TabelaPrecoEmpresaResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;                        
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new global::Callebex.Shared.Client.ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                        }
                    }
                    finally
                    {
                        if (disposeResponse_)
                            response_.Dispose();
                    }
                }
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }
    
        /// <returns>OK</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual global::System.Threading.Tasks.Task<global::Callebex.Shared.Model.API.Master.TabelaPrecoEmpresa.V1.TabelaPrecoEmpresaListResponse> TabelaPrecoEmpresaGetAsync(int? page, int? pageSize, object domain)
        {
            return TabelaPrecoEmpresaGetAsync(page, pageSize, domain, global::System.Threading.CancellationToken.None);
        }
    
        /// <returns>OK</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<global::Callebex.Shared.Model.API.Master.TabelaPrecoEmpresa.V1.TabelaPrecoEmpresaListResponse> TabelaPrecoEmpresaGetAsync(int? page, int? pageSize, object domain, global::System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await base.CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new global::System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                    }

                    request_.Method = new global::System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(global::System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var urlBuilder_ = new global::System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/TabelaPrecoEmpresa");
                    urlBuilder_.Append('?');
                    if (page != null)
                    {
                        urlBuilder_.Append(global::System.Uri.EscapeDataString("Page")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(page, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (pageSize != null)
                    {
                        urlBuilder_.Append(global::System.Uri.EscapeDataString("PageSize")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(pageSize, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    urlBuilder_.Length--;

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new global::System.Uri(url_, global::System.UriKind.RelativeOrAbsolute);
                                    
                    
                    var response_ = await client_.SendAsync(request_, global::System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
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

                        var status_ = (int)response_.StatusCode;
                        
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Shared.Model.API.Master.TabelaPrecoEmpresa.V1.TabelaPrecoEmpresaListResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;                        
                        }
                        else if (status_ == 204)
                        {
                            return null;
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new global::Callebex.Shared.Client.ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                        }
                    }
                    finally
                    {
                        if (disposeResponse_)
                            response_.Dispose();
                    }
                }
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }
    
        /// <returns>OK</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual global::System.Threading.Tasks.Task<global::Callebex.Shared.Model.API.Master.TabelaPrecoEmpresa.V1.TabelaPrecoEmpresaResponse> TabelaPrecoEmpresaPutAsync(System.Guid id, object domain, global::Callebex.Shared.Model.API.Master.TabelaPrecoEmpresa.V1.TabelaPrecoEmpresaRequest body)
        {
            return TabelaPrecoEmpresaPutAsync(id, domain, body, global::System.Threading.CancellationToken.None);
        }
    
        /// <returns>OK</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<global::Callebex.Shared.Model.API.Master.TabelaPrecoEmpresa.V1.TabelaPrecoEmpresaResponse> TabelaPrecoEmpresaPutAsync(System.Guid id, object domain, global::Callebex.Shared.Model.API.Master.TabelaPrecoEmpresa.V1.TabelaPrecoEmpresaRequest body, global::System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await base.CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new global::System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                    }

                    var content_ = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings));
                    content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new global::System.Net.Http.HttpMethod("PUT");
                    request_.Headers.Accept.Add(global::System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var urlBuilder_ = new global::System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/TabelaPrecoEmpresa/");
                    urlBuilder_.Append(global::System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture)));

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new global::System.Uri(url_, global::System.UriKind.RelativeOrAbsolute);
                    
                    var response_ = await client_.SendAsync(request_, global::System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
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

                        var status_ = (int)response_.StatusCode;
                        
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Shared.Model.API.Master.TabelaPrecoEmpresa.V1.TabelaPrecoEmpresaResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;                        
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new global::Callebex.Shared.Client.ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                        }
                    }
                    finally
                    {
                        if (disposeResponse_)
                            response_.Dispose();
                    }
                }
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }
    
        /// <returns>OK</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual global::System.Threading.Tasks.Task<global::Callebex.Shared.Model.API.Master.TabelaPrecoEmpresa.V1.TabelaPrecoEmpresaResponse> TabelaPrecoEmpresaGetAsync(System.Guid id, object domain)
        {
            return TabelaPrecoEmpresaGetAsync(id, domain, global::System.Threading.CancellationToken.None);
        }
    
        /// <returns>OK</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<global::Callebex.Shared.Model.API.Master.TabelaPrecoEmpresa.V1.TabelaPrecoEmpresaResponse> TabelaPrecoEmpresaGetAsync(System.Guid id, object domain, global::System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await base.CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new global::System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                    }

                    request_.Method = new global::System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(global::System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var urlBuilder_ = new global::System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/TabelaPrecoEmpresa/");
                    urlBuilder_.Append(global::System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture)));

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new global::System.Uri(url_, global::System.UriKind.RelativeOrAbsolute);
                    
                    var response_ = await client_.SendAsync(request_, global::System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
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

                        var status_ = (int)response_.StatusCode;
                        
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Shared.Model.API.Master.TabelaPrecoEmpresa.V1.TabelaPrecoEmpresaResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;                        
                        }
                        else if (status_ == 204)
                        {
                            return null;
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new global::Callebex.Shared.Client.ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                        }
                    }
                    finally
                    {
                        if (disposeResponse_)
                            response_.Dispose();
                    }
                }
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }
    
        /// <returns>OK</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual global::System.Threading.Tasks.Task TabelaPrecoEmpresaDeleteAsync(System.Guid id, object domain)
        {
            return TabelaPrecoEmpresaDeleteAsync(id, domain, global::System.Threading.CancellationToken.None);
        }
    
        /// <returns>OK</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task TabelaPrecoEmpresaDeleteAsync(System.Guid id, object domain, global::System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await base.CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new global::System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                    }

                    request_.Method = new global::System.Net.Http.HttpMethod("DELETE");

                    var urlBuilder_ = new global::System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/TabelaPrecoEmpresa/");
                    urlBuilder_.Append(global::System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture)));

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new global::System.Uri(url_, global::System.UriKind.RelativeOrAbsolute);
                    
                    var response_ = await client_.SendAsync(request_, global::System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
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

                        var status_ = (int)response_.StatusCode;
                        
                        if (status_ == 200)
                        {
                            return;
                        }
                        else if (status_ == 204)
                        {
                            return;
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new global::Callebex.Shared.Client.ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                        }
                    }
                    finally
                    {
                        if (disposeResponse_)
                            response_.Dispose();
                    }
                }
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private static global::System.Threading.Tasks.Task<string> ReadAsStringAsync(global::System.Net.Http.HttpContent content, global::System.Threading.CancellationToken cancellationToken)
        {
#if NET5_0_OR_GREATER
            return content.ReadAsStringAsync(cancellationToken);
#else
            return content.ReadAsStringAsync();
#endif
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private static global::System.Threading.Tasks.Task<global::System.IO.Stream> ReadAsStreamAsync(global::System.Net.Http.HttpContent content, global::System.Threading.CancellationToken cancellationToken)
        {
#if NET5_0_OR_GREATER
            return content.ReadAsStreamAsync(cancellationToken);
#else
            return content.ReadAsStreamAsync();
#endif
        }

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

        protected virtual async global::System.Threading.Tasks.Task<ObjectResponseResult<T>> ReadObjectResponseAsync<T>(global::System.Net.Http.HttpResponseMessage response, global::System.Collections.Generic.IReadOnlyDictionary<string, global::System.Collections.Generic.IEnumerable<string>> headers, global::System.Threading.CancellationToken cancellationToken)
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
                    throw new global::Callebex.Shared.Client.ResponseException(message, (int)response.StatusCode, responseText, headers, exception);
                }
            }
            else
            {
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
                    throw new global::Callebex.Shared.Client.ResponseException(message, (int)response.StatusCode, string.Empty, headers, exception);
                }
            }
        }

        private string ConvertToString(object? value, System.Globalization.CultureInfo cultureInfo)
        {
            if (value == null)
            {
                return "";
            }

            if (value is System.Enum)
            {
                var name = System.Enum.GetName(value.GetType(), value);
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
                return System.Convert.ToBase64String((byte[])value);
            }
            else if (value is string[])
            {
                return string.Join(",", (string[])value);
            }
            else if (value.GetType().IsArray)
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
        private static System.Lazy<JsonSerializerSettings> _settings = new System.Lazy<JsonSerializerSettings>(CreateSerializerSettings);
    }

}

#pragma warning restore  675
#pragma warning restore  665
