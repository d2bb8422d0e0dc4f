using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

using Callebex.Shared.Client;
using Callebex.Shared.Model.API.Master.TabelaPreco.V1;
using Callebex.Tools.Core.CallebexException;

namespace Callebex.Master.Client
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class TabelaPrecoClient : CallebexApiClient, ITabelaPrecoClient
    {
        private static global::System.Lazy<Newtonsoft.Json.JsonSerializerSettings> _settings = new global::System.Lazy<Newtonsoft.Json.JsonSerializerSettings>(new global::System.Func<Newtonsoft.Json.JsonSerializerSettings>(CreateSerializerSettings), global::System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private Newtonsoft.Json.JsonSerializerSettings _instanceSettings;

        public TabelaPrecoClient()
        {
        }

        private static Newtonsoft.Json.JsonSerializerSettings CreateSerializerSettings()
        {
            var settings = new Newtonsoft.Json.JsonSerializerSettings();
            return settings;
        }

        protected Newtonsoft.Json.JsonSerializerSettings JsonSerializerSettings { get { return _instanceSettings ?? _settings.Value; } }

        /// <summary>Criar uma nova Tabela de Preco</summary>
        /// <param name="domain">Dominio</param>
        /// <returns>Sucesso</returns>
        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<TabelaPrecoDto> TabelaPrecoPostAsync(object domain, TabelaPrecoDto body)
        {
            return TabelaPrecoPostAsync(domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>Criar uma nova Tabela de Preco</summary>
        /// <param name="domain">Dominio</param>
        /// <returns>Sucesso</returns>
        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<TabelaPrecoDto> TabelaPrecoPostAsync(object domain, TabelaPrecoDto body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new HttpRequestMessage())
                {
                    if (domain != null)
                       request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, global::System.Globalization.CultureInfo.InvariantCulture));
                    var content_ = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings)); 
                    content_.Headers.ContentType = global::System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new HttpMethod("POST");
                    request_.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new global::System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/TabelaPreco");

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new global::System.Uri(url_, global::System.UriKind.RelativeOrAbsolute);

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
                            var objectResponse_ = await ReadObjectResponseAsync<TabelaPrecoDto>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return default;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexAuthException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexForbiddenException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexNotFoundException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexLockedException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                        }
                    }
                    finally
                    {
                        if (disposeResponse_) response_.Dispose();
                    }
                }
            }
            finally
            {
                if (disposeClient_) client_.Dispose();
            }
        }

        /// <summary>Busca paginada de tabela de preco</summary>
        /// <param name="domain">Dominio</param>
        /// <returns>Sucesso</returns>
        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<TabelaPrecoListResponse> TabelaPrecoGetAsync(string descricao, int? page, int? pageSize, object domain)
        {
            return TabelaPrecoGetAsync(descricao, page, pageSize, domain, System.Threading.CancellationToken.None);
        }

        /// <summary>Busca paginada de tabela de preco</summary>
        /// <param name="domain">Dominio</param>
        /// <returns>Sucesso</returns>
        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<TabelaPrecoListResponse> TabelaPrecoGetAsync(string descricao, int? page, int? pageSize, object domain, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new HttpRequestMessage())
                {
                    if (domain != null)
                       request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, global::System.Globalization.CultureInfo.InvariantCulture));
                    request_.Method = new HttpMethod("GET");
                    request_.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new global::System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/TabelaPreco");
                    urlBuilder_.Append('?');
                    if (descricao != null)
                    {
                        urlBuilder_.Append(global::System.Uri.EscapeDataString("Descricao")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(descricao, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (page != null)
                    {
                        urlBuilder_.Append(global::System.Uri.EscapeDataString("Page")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(page, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (pageSize != null)
                    {
                        urlBuilder_.Append(global::System.Uri.EscapeDataString("PageSize")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(pageSize, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    urlBuilder_.Length--;

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new global::System.Uri(url_, global::System.UriKind.RelativeOrAbsolute);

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
                            var objectResponse_ = await ReadObjectResponseAsync<TabelaPrecoListResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return default;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 204)
                        {
                            return default;
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexAuthException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexForbiddenException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexNotFoundException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexLockedException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                        }
                    }
                    finally
                    {
                        if (disposeResponse_) response_.Dispose();
                    }
                }
            }
            finally
            {
                if (disposeClient_) client_.Dispose();
            }
        }

        /// <summary>Edita uma nova Tabela de Preco</summary>
        /// <param name="domain">Dominio</param>
        /// <returns>Sucesso</returns>
        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<TabelaPrecoDto> TabelaPrecoPutAsync(System.Guid id, object domain, TabelaPrecoDto body)
        {
            return TabelaPrecoPutAsync(id, domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>Edita uma nova Tabela de Preco</summary>
        /// <param name="domain">Dominio</param>
        /// <returns>Sucesso</returns>
        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<TabelaPrecoDto> TabelaPrecoPutAsync(System.Guid id, object domain, TabelaPrecoDto body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new HttpRequestMessage())
                {
                    if (domain != null)
                       request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, global::System.Globalization.CultureInfo.InvariantCulture));
                    var content_ = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings)); 
                    content_.Headers.ContentType = global::System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new HttpMethod("PUT");
                    request_.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new global::System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/TabelaPreco/");
                    urlBuilder_.Append(global::System.Uri.EscapeDataString(ConvertToString(id, global::System.Globalization.CultureInfo.InvariantCulture)));

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new global::System.Uri(url_, global::System.UriKind.RelativeOrAbsolute);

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
                            var objectResponse_ = await ReadObjectResponseAsync<TabelaPrecoDto>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return default;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexAuthException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexForbiddenException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexNotFoundException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexLockedException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                        }
                    }
                    finally
                    {
                        if (disposeResponse_) response_.Dispose();
                    }
                }
            }
            finally
            {
                if (disposeClient_) client_.Dispose();
            }
        }

        /// <summary>Busca uma Tabela de Preco</summary>
        /// <param name="domain">Dominio</param>
        /// <returns>Sucesso</returns>
        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<TabelaPrecoDto> TabelaPrecoGetAsync(System.Guid id, object domain)
        {
            return TabelaPrecoGetAsync(id, domain, System.Threading.CancellationToken.None);
        }

        /// <summary>Busca uma Tabela de Preco</summary>
        /// <param name="domain">Dominio</param>
        /// <returns>Sucesso</returns>
        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<TabelaPrecoDto> TabelaPrecoGetAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new HttpRequestMessage())
                {
                    if (domain != null)
                       request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, global::System.Globalization.CultureInfo.InvariantCulture));
                    request_.Method = new HttpMethod("GET");
                    request_.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new global::System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/TabelaPreco/");
                    urlBuilder_.Append(global::System.Uri.EscapeDataString(ConvertToString(id, global::System.Globalization.CultureInfo.InvariantCulture)));

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new global::System.Uri(url_, global::System.UriKind.RelativeOrAbsolute);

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
                            var objectResponse_ = await ReadObjectResponseAsync<TabelaPrecoDto>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return default;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 204)
                        {
                            return default;
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexAuthException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexForbiddenException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexNotFoundException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexLockedException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                        }
                    }
                    finally
                    {
                        if (disposeResponse_) response_.Dispose();
                    }
                }
            }
            finally
            {
                if (disposeClient_) client_.Dispose();
            }
        }

        /// <summary>Deleta uma Tabela de Preco</summary>
        /// <param name="domain">Dominio</param>
        /// <returns>Sucesso</returns>
        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task TabelaPrecoDeleteAsync(System.Guid id, object domain)
        {
            return TabelaPrecoDeleteAsync(id, domain, System.Threading.CancellationToken.None);
        }

        /// <summary>Deleta uma Tabela de Preco</summary>
        /// <param name="domain">Dominio</param>
        /// <returns>Sucesso</returns>
        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task TabelaPrecoDeleteAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new HttpRequestMessage())
                {
                    if (domain != null)
                       request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, global::System.Globalization.CultureInfo.InvariantCulture));
                    request_.Method = new HttpMethod("DELETE");

                    var urlBuilder_ = new global::System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/TabelaPreco/");
                    urlBuilder_.Append(global::System.Uri.EscapeDataString(ConvertToString(id, global::System.Globalization.CultureInfo.InvariantCulture)));

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new global::System.Uri(url_, global::System.UriKind.RelativeOrAbsolute);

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
                            return;
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexAuthException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexForbiddenException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexNotFoundException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexLockedException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                        }
                    }
                    finally
                    {
                        if (disposeResponse_) response_.Dispose();
                    }
                }
            }
            finally
            {
                if (disposeClient_) client_.Dispose();
            }
        }

        /// <summary>Retornar configuracao padrao</summary>
        /// <param name="domain">Dominio</param>
        /// <returns>Sucesso</returns>
        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<TabelaPrecoDto> PadraoAsync(object domain)
        {
            return PadraoAsync(domain, System.Threading.CancellationToken.None);
        }

        /// <summary>Retornar configuracao padrao</summary>
        /// <param name="domain">Dominio</param>
        /// <returns>Sucesso</returns>
        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<TabelaPrecoDto> PadraoAsync(object domain, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new HttpRequestMessage())
                {
                    if (domain != null)
                       request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, global::System.Globalization.CultureInfo.InvariantCulture));
                    request_.Method = new HttpMethod("GET");
                    request_.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new global::System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/TabelaPreco/padrao");

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new global::System.Uri(url_, global::System.UriKind.RelativeOrAbsolute);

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
                            var objectResponse_ = await ReadObjectResponseAsync<TabelaPrecoDto>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return default;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 204)
                        {
                            return default;
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexAuthException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexForbiddenException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexNotFoundException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexLockedException();
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                        }
                    }
                    finally
                    {
                        if (disposeResponse_) response_.Dispose();
                    }
                }
            }
            finally
            {
                if (disposeClient_) client_.Dispose();
            }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private static Task<string> ReadAsStringAsync(HttpContent content, CancellationToken cancellationToken)
        {
            return content.ReadAsStringAsync(cancellationToken);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private static Task<Stream> ReadAsStreamAsync(HttpContent content, CancellationToken cancellationToken)
        {
            return content.ReadAsStreamAsync(cancellationToken);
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
            else
            {
                try
                {
                    using (var responseStream = await ReadAsStreamAsync(response.Content, cancellationToken).ConfigureAwait(false))
                    using (var streamReader = new StreamReader(responseStream))
                    using (var jsonTextReader = new JsonTextReader(streamReader))
                    {
                        var serializer = JsonSerializer.Create(JsonSerializerSettings);
                        var typedBody = serializer.Deserialize<T>(jsonTextReader);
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

        private string ConvertToString(object value, System.Globalization.CultureInfo cultureInfo)
        {
            if (value == null)
            {
                return "";
            }

            if (value is global::System.Enum)
            {
                string name = global::System.Enum.GetName(value.GetType(), value);
                if (name != null)
                {
                    var field = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(value.GetType()).GetDeclaredField(name);
                    if (field != null)
                    {
                        var attribute = global::System.Reflection.CustomAttributeExtensions.GetCustomAttribute(field, typeof(global::System.Runtime.Serialization.EnumMemberAttribute))
                            as global::System.Runtime.Serialization.EnumMemberAttribute;
                        if (attribute != null)
                        {
                            return attribute.Value != null ? attribute.Value : name;
                        }
                    }

                    var converted = global::System.Convert.ToString(global::System.Convert.ChangeType(value, global::System.Enum.GetUnderlyingType(value.GetType()), cultureInfo));
                    return converted == null ? string.Empty : converted;
                }
            }
            else if (value is bool)
            {
                return global::System.Convert.ToString((bool)value, cultureInfo).ToLowerInvariant();
            }
            else if (value is byte[])
            {
                return global::System.Convert.ToBase64String((byte[]) value);
            }
            else if (value is string[])
            {
                return string.Join(",", (string[])value);
            }
            else if (value.GetType().IsArray)
            {
                var valueArray = (global::System.Array)value;
                var valueTextArray = new string[valueArray.Length];
                for (int i = 0; i < valueArray.Length; i++)
                {
                    valueTextArray[i] = ConvertToString(valueArray.GetValue(i), cultureInfo);
                }
                return string.Join(",", valueTextArray);
            }

            var result = global::System.Convert.ToString(value, cultureInfo);
            return result == null ? "" : result;
        }
    }
}
