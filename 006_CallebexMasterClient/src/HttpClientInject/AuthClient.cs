using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using Callebex.Shared.Client;
using Callebex.Shared.Model.API.Master.Autenticacao.V1;
using Callebex.Shared.Model.API.Master.Autenticacao.V2;
using Callebex.Shared.Model.API.Master.Autenticacao.V3;
using Callebex.Shared.Tool.Token.Model;
using Callebex.Tools.Core.CallebexException;

namespace Callebex.Master.Client.HttpClientInject
{

	#pragma warning disable // Disable all warnings



    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class AuthClient : CallebexApiClient, IAuthClient
    {
        private HttpClient _httpClient;
        private static Lazy<JsonSerializerSettings> _settings = new Lazy<JsonSerializerSettings>(CreateSerializerSettings);
        private JsonSerializerSettings? _instanceSettings;

        public AuthClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        private static JsonSerializerSettings CreateSerializerSettings()
        {
            var settings = new JsonSerializerSettings();
            
            return settings;
        }

        protected JsonSerializerSettings JsonSerializerSettings => _instanceSettings ?? _settings.Value;
    
        /// <summary>
        /// Gerencia a autenticacao no Callebex
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual System.Threading.Tasks.Task<CallebexJWTToken?> TokenEmailAsync(object? domain, AutenticarEmailRequest body)
        {
            return this.TokenEmailAsync(domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Gerencia a autenticacao no Callebex
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual async System.Threading.Tasks.Task<CallebexJWTToken?> TokenEmailAsync(object? domain, AutenticarEmailRequest body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient;
            var disposeClient_ = false;
            try
            {
                using (var request_ = new HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, CultureInfo.InvariantCulture));
                    }
                    var content_ = new StringContent(JsonConvert.SerializeObject(body, JsonSerializerSettings));
                    content_.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new HttpMethod("POST");
                    request_.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new StringBuilder();
                    urlBuilder_.Append("api/v3/Auth/token-email");

                    request_.RequestUri = new System.Uri(urlBuilder_.ToString(), System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new Dictionary<string, IEnumerable<string>>();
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
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexJWTToken>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 300)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexAuthException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 402)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexForbiddenException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexNotFoundException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexLockedException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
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

        /// <summary>
        /// Gerencia a autenticacao no Callebex
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual System.Threading.Tasks.Task<CallebexJWTToken?> TokenApelidoAsync(object? domain, AutenticarApelidoRequest body)
        {
            return this.TokenApelidoAsync(domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Gerencia a autenticacao no Callebex
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual async System.Threading.Tasks.Task<CallebexJWTToken?> TokenApelidoAsync(object? domain, AutenticarApelidoRequest body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient;
            var disposeClient_ = false;
            try
            {
                using (var request_ = new HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, CultureInfo.InvariantCulture));
                    }
                    var content_ = new StringContent(JsonConvert.SerializeObject(body, JsonSerializerSettings));
                    content_.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new HttpMethod("POST");
                    request_.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new StringBuilder();
                    urlBuilder_.Append("api/v3/Auth/token-apelido");

                    request_.RequestUri = new System.Uri(urlBuilder_.ToString(), System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new Dictionary<string, IEnumerable<string>>();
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
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexJWTToken>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 300)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexAuthException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 402)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexForbiddenException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexNotFoundException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexLockedException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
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

        /// <summary>
        /// Gerencia a autenticacao no Callebex
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual System.Threading.Tasks.Task<CallebexJWTToken?> TokenTelefoneAsync(object? domain, AutenticarTelefoneRequest body)
        {
            return this.TokenTelefoneAsync(domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Gerencia a autenticacao no Callebex
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual async System.Threading.Tasks.Task<CallebexJWTToken?> TokenTelefoneAsync(object? domain, AutenticarTelefoneRequest body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient;
            var disposeClient_ = false;
            try
            {
                using (var request_ = new HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, CultureInfo.InvariantCulture));
                    }
                    var content_ = new StringContent(JsonConvert.SerializeObject(body, JsonSerializerSettings));
                    content_.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new HttpMethod("POST");
                    request_.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new StringBuilder();
                    urlBuilder_.Append("api/v3/Auth/token-telefone");

                    request_.RequestUri = new System.Uri(urlBuilder_.ToString(), System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new Dictionary<string, IEnumerable<string>>();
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
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexJWTToken>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 300)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexAuthException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 402)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexForbiddenException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexNotFoundException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexLockedException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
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

        /// <summary>
        /// Gerencia a autenticacao no Callebex
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual System.Threading.Tasks.Task<CallebexJWTToken?> TokenFacebookAsync(object? domain, AutenticarFacebookRequest body)
        {
            return this.TokenFacebookAsync(domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Gerencia a autenticacao no Callebex
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual async System.Threading.Tasks.Task<CallebexJWTToken?> TokenFacebookAsync(object? domain, AutenticarFacebookRequest body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient;
            var disposeClient_ = false;
            try
            {
                using (var request_ = new HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, CultureInfo.InvariantCulture));
                    }
                    var content_ = new StringContent(JsonConvert.SerializeObject(body, JsonSerializerSettings));
                    content_.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new HttpMethod("POST");
                    request_.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new StringBuilder();
                    urlBuilder_.Append("api/v3/Auth/token-facebook");

                    request_.RequestUri = new System.Uri(urlBuilder_.ToString(), System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new Dictionary<string, IEnumerable<string>>();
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
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexJWTToken>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 300)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexAuthException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 402)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexForbiddenException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexNotFoundException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexLockedException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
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

        /// <summary>
        /// Gerencia a autenticacao no Callebex
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual System.Threading.Tasks.Task<CallebexJWTToken?> TokenGoogleAsync(object? domain, AutenticarGoogleRequest body)
        {
            return this.TokenGoogleAsync(domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Gerencia a autenticacao no Callebex
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual async System.Threading.Tasks.Task<CallebexJWTToken?> TokenGoogleAsync(object? domain, AutenticarGoogleRequest body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient;
            var disposeClient_ = false;
            try
            {
                using (var request_ = new HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, CultureInfo.InvariantCulture));
                    }
                    var content_ = new StringContent(JsonConvert.SerializeObject(body, JsonSerializerSettings));
                    content_.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new HttpMethod("POST");
                    request_.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new StringBuilder();
                    urlBuilder_.Append("api/v3/Auth/token-google");

                    request_.RequestUri = new System.Uri(urlBuilder_.ToString(), System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new Dictionary<string, IEnumerable<string>>();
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
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexJWTToken>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 300)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexAuthException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 402)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexForbiddenException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexNotFoundException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexLockedException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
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

        /// <summary>
        /// Gerencia a autenticacao no Callebex
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual System.Threading.Tasks.Task<CallebexJWTToken?> TokenKeyAsync(object? domain, AutenticarKeyRequest body)
        {
            return this.TokenKeyAsync(domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Gerencia a autenticacao no Callebex
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual async System.Threading.Tasks.Task<CallebexJWTToken?> TokenKeyAsync(object? domain, AutenticarKeyRequest body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient;
            var disposeClient_ = false;
            try
            {
                using (var request_ = new HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, CultureInfo.InvariantCulture));
                    }
                    var content_ = new StringContent(JsonConvert.SerializeObject(body, JsonSerializerSettings));
                    content_.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new HttpMethod("POST");
                    request_.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new StringBuilder();
                    urlBuilder_.Append("api/v3/Auth/token-key");

                    request_.RequestUri = new System.Uri(urlBuilder_.ToString(), System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new Dictionary<string, IEnumerable<string>>();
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
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexJWTToken>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 300)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexAuthException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 402)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexForbiddenException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexNotFoundException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexLockedException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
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

        /// <summary>
        /// Confirma usuario apos o cadastro
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual System.Threading.Tasks.Task<CallebexJWTToken?> ConfirmarAsync(object? domain, ConfirmarUsuarioRequest body)
        {
            return this.ConfirmarAsync(domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Confirma usuario apos o cadastro
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual async System.Threading.Tasks.Task<CallebexJWTToken?> ConfirmarAsync(object? domain, ConfirmarUsuarioRequest body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient;
            var disposeClient_ = false;
            try
            {
                using (var request_ = new HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, CultureInfo.InvariantCulture));
                    }
                    var content_ = new StringContent(JsonConvert.SerializeObject(body, JsonSerializerSettings));
                    content_.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new HttpMethod("POST");
                    request_.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new StringBuilder();
                    urlBuilder_.Append("api/v3/Auth/confirmar");

                    request_.RequestUri = new System.Uri(urlBuilder_.ToString(), System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new Dictionary<string, IEnumerable<string>>();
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
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexJWTToken>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 300)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexAuthException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 402)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexForbiddenException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexNotFoundException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexLockedException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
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

        /// <summary>
        /// Gerencia o cliente quanto ao token
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual System.Threading.Tasks.Task<CallebexJWTToken?> RefreshTokenAsync(object? domain, RefreshTokenRequest body)
        {
            return this.RefreshTokenAsync(domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Gerencia o cliente quanto ao token
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual async System.Threading.Tasks.Task<CallebexJWTToken?> RefreshTokenAsync(object? domain, RefreshTokenRequest body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient;
            var disposeClient_ = false;
            try
            {
                using (var request_ = new HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, CultureInfo.InvariantCulture));
                    }
                    var content_ = new StringContent(JsonConvert.SerializeObject(body, JsonSerializerSettings));
                    content_.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new HttpMethod("POST");
                    request_.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new StringBuilder();
                    urlBuilder_.Append("api/v3/Auth/refresh-token");

                    request_.RequestUri = new System.Uri(urlBuilder_.ToString(), System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new Dictionary<string, IEnumerable<string>>();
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
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexJWTToken>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexAuthException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexForbiddenException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexNotFoundException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexLockedException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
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

        /// <summary>
        /// Pega os dados de um token sem expira-lo
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual System.Threading.Tasks.Task<CallebexJWTToken?> RefreshAsync(System.Guid? usuarioId, System.Guid? refreshToken, object? domain)
        {
            return this.RefreshAsync(usuarioId, refreshToken, domain, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Pega os dados de um token sem expira-lo
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual async System.Threading.Tasks.Task<CallebexJWTToken?> RefreshAsync(System.Guid? usuarioId, System.Guid? refreshToken, object? domain, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient;
            var disposeClient_ = false;
            try
            {
                using (var request_ = new HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, CultureInfo.InvariantCulture));
                    }
                    request_.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                    request_.Method = new HttpMethod("POST");
                    request_.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new StringBuilder();
                    urlBuilder_.Append("api/v3/Auth/refresh");
                    urlBuilder_.Append('?');
                    if (usuarioId != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("usuarioId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(usuarioId, CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (refreshToken != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("refreshToken")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(refreshToken, CultureInfo.InvariantCulture))).Append('&');
                    }
                    urlBuilder_.Length--;

                    request_.RequestUri = new System.Uri(urlBuilder_.ToString(), System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new Dictionary<string, IEnumerable<string>>();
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
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexJWTToken>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexAuthException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexForbiddenException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexNotFoundException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexLockedException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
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

        /// <summary>
        /// Envia email para redefinição de senha
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual System.Threading.Tasks.Task<RedefinirSenhaResponse?> RedefinirSenhaAsync(object? domain, RedefinirSenhaRequest body)
        {
            return this.RedefinirSenhaAsync(domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Envia email para redefinição de senha
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual async System.Threading.Tasks.Task<RedefinirSenhaResponse?> RedefinirSenhaAsync(object? domain, RedefinirSenhaRequest body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient;
            var disposeClient_ = false;
            try
            {
                using (var request_ = new HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, CultureInfo.InvariantCulture));
                    }
                    var content_ = new StringContent(JsonConvert.SerializeObject(body, JsonSerializerSettings));
                    content_.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new HttpMethod("POST");
                    request_.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new StringBuilder();
                    urlBuilder_.Append("api/v3/Auth/redefinir-senha");

                    request_.RequestUri = new System.Uri(urlBuilder_.ToString(), System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new Dictionary<string, IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        var status_ = (int)response_.StatusCode;
                        if (status_ == 202)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<RedefinirSenhaResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 204)
                        {
                            return null;
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexAuthException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexForbiddenException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexNotFoundException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexLockedException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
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

        /// <summary>
        /// Rota para validar o codigo de redefinição de senha enviado por email
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual System.Threading.Tasks.Task ValidarRedefinirSenhaAsync(object? domain, ValidarRedefinicaoRequest body)
        {
            return this.ValidarRedefinirSenhaAsync(domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Rota para validar o codigo de redefinição de senha enviado por email
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual async System.Threading.Tasks.Task ValidarRedefinirSenhaAsync(object? domain, ValidarRedefinicaoRequest body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient;
            var disposeClient_ = false;
            try
            {
                using (var request_ = new HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, CultureInfo.InvariantCulture));
                    }
                    var content_ = new StringContent(JsonConvert.SerializeObject(body, JsonSerializerSettings));
                    content_.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new HttpMethod("POST");

                    var urlBuilder_ = new StringBuilder();
                    urlBuilder_.Append("api/v3/Auth/validar-redefinir-senha");

                    request_.RequestUri = new System.Uri(urlBuilder_.ToString(), System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new Dictionary<string, IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        var status_ = (int)response_.StatusCode;
                        if (status_ == 202)
                        {
                            return;
                        }
                        else
                        if (status_ == 204)
                        {
                            return;
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexAuthException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexForbiddenException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexNotFoundException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexLockedException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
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

        /// <summary>
        /// Confirma a redefinição de senha
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual System.Threading.Tasks.Task ConfirmarRedefinirSenhaAsync(object? domain, ConfirmarRedefinirSenhaRequest body)
        {
            return this.ConfirmarRedefinirSenhaAsync(domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Confirma a redefinição de senha
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual async System.Threading.Tasks.Task ConfirmarRedefinirSenhaAsync(object? domain, ConfirmarRedefinirSenhaRequest body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient;
            var disposeClient_ = false;
            try
            {
                using (var request_ = new HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, CultureInfo.InvariantCulture));
                    }
                    var content_ = new StringContent(JsonConvert.SerializeObject(body, JsonSerializerSettings));
                    content_.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new HttpMethod("POST");

                    var urlBuilder_ = new StringBuilder();
                    urlBuilder_.Append("api/v3/Auth/confirmar-redefinir-senha");

                    request_.RequestUri = new System.Uri(urlBuilder_.ToString(), System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new Dictionary<string, IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        var status_ = (int)response_.StatusCode;
                        if (status_ == 202)
                        {
                            return;
                        }
                        else
                        if (status_ == 204)
                        {
                            return;
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexAuthException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexForbiddenException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexNotFoundException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexLockedException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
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

        /// <summary>
        /// Atualiza email do usuario baseado no seu token
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual System.Threading.Tasks.Task RedefinirEmailAsync(string? senhaSync, object? domain, RedefinirEmailRequest body)
        {
            return this.RedefinirEmailAsync(senhaSync, domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Atualiza email do usuario baseado no seu token
        /// </summary>
        /// <exception cref="CallebexBaseException">Um erro do Callebex aconteceu</exception>
        public virtual async System.Threading.Tasks.Task RedefinirEmailAsync(string? senhaSync, object? domain, RedefinirEmailRequest body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient;
            var disposeClient_ = false;
            try
            {
                using (var request_ = new HttpRequestMessage())
                {
                    if (senhaSync != null)
                    {
                        request_.Headers.TryAddWithoutValidation("senhaSync", ConvertToString(senhaSync, CultureInfo.InvariantCulture));
                    }
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, CultureInfo.InvariantCulture));
                    }
                    var content_ = new StringContent(JsonConvert.SerializeObject(body, JsonSerializerSettings));
                    content_.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new HttpMethod("POST");

                    var urlBuilder_ = new StringBuilder();
                    urlBuilder_.Append("api/v3/Auth/redefinir-email");

                    request_.RequestUri = new System.Uri(urlBuilder_.ToString(), System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new Dictionary<string, IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        var status_ = (int)response_.StatusCode;
                        if (status_ == 204)
                        {
                            return;
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexAuthException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexForbiddenException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexNotFoundException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexLockedException();
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await this.ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new CallebexBaseException(status_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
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

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1054:UriParametersShouldNotBeStrings", Justification = "")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", Justification = "")]
        protected struct ObjectResponseResult<T>
        {
            public ObjectResponseResult(T? responseObject, string responseText)
            {
                this.Object = responseObject;
                this.Text = responseText;
            }

            public T? Object { get; }

            public string Text { get; }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static System.Threading.Tasks.Task<string> ReadAsStringAsync(HttpContent content, System.Threading.CancellationToken cancellationToken)
        {
            return content.ReadAsStringAsync(cancellationToken);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static System.Threading.Tasks.Task<Stream> ReadAsStreamAsync(HttpContent content, System.Threading.CancellationToken cancellationToken)
        {
            return content.ReadAsStreamAsync(cancellationToken);
        }

        public bool ReadResponseAsString { get; set; }

        protected virtual async System.Threading.Tasks.Task<ObjectResponseResult<T>> ReadObjectResponseAsync<T>(HttpResponseMessage response, IReadOnlyDictionary<string, IEnumerable<string>> headers, System.Threading.CancellationToken cancellationToken)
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
                    var typedBody = JsonConvert.DeserializeObject<T>(responseText, JsonSerializerSettings);
                    return new ObjectResponseResult<T>(typedBody, responseText);
                }
                catch (JsonException exception)
                {
                    var message = "Could not deserialize the response body string as " + typeof(T).FullName + ".";
                    throw new ResponseException(message, (int)response.StatusCode, responseText, headers, exception);
                }
            }
            else{
                try
                {
                    using (var responseStream = await ReadAsStreamAsync(response.Content, cancellationToken).ConfigureAwait(false))
                    using (var streamReader = new StreamReader(responseStream))
                    using (var jsonReader = new JsonTextReader(streamReader))
                    {
                        var serializer = JsonSerializer.Create(JsonSerializerSettings);
                        var typedBody = serializer.Deserialize<T>(jsonReader);
                        return new ObjectResponseResult<T>(typedBody, string.Empty);
                    }
                }
                catch (JsonException exception)
                {
                    var message = "Could not deserialize the response body stream as " + typeof(T).FullName + ".";
                    throw new ResponseException(message, (int)response.StatusCode, string.Empty, headers, exception);
                }
            }
        }

        private string ConvertToString(object? value, CultureInfo cultureInfo)
        {
            if (value == null)
            {
                return "";
            }

            if (value is System.Enum)
            {
                string? name = System.Enum.GetName(value.GetType(), value);
                if (name != null)
                {
                    var field = System.Reflection.IntrospectionExtensions.GetTypeInfo(value.GetType()).GetDeclaredField(name);
                    if (field != null)
                    {
                        if (System.Reflection.CustomAttributeExtensions.GetCustomAttribute(field, typeof(EnumMemberAttribute)) is EnumMemberAttribute attribute)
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
                return System.Convert.ToString((bool)value, cultureInfo)!.ToLowerInvariant();
            }
            else if (value is byte[])
            {
                return System.Convert.ToBase64String((byte[])value);
            }
            else if (value is string[])
            {
                return string.Join(",", (string[])value);
            }
            else if (value is System.Array)
            {
                var array = (System.Array)value;
                var valueArray = new string[array.Length];
                for (int i = 0; i < array.Length; i++)
                {
                    valueArray[i] = ConvertToString(array.GetValue(i), cultureInfo);
                }
                return string.Join(",", valueArray);
            }

            var result2 = System.Convert.ToString(value, cultureInfo);
            return result2 == null ? "" : result2;
        }

    }

	#pragma warning restore  1591
}
