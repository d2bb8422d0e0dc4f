using Newtonsoft.Json;
using Callebex.Shared.Client;
using Callebex.Shared.Model.API.Master.Finalizadora.V1;
using Callebex.Tools.Core.CallebexException;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Callebex.Master.Client
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class FinalizadoraClient : CallebexApiClient, IFinalizadoraClient
    {
        private static System.Lazy<JsonSerializerSettings> _settings = new System.Lazy<JsonSerializerSettings>(CreateSerializerSettings, true);
        private JsonSerializerSettings _instanceSettings = null;

        public FinalizadoraClient()
        {
        }

        private static JsonSerializerSettings CreateSerializerSettings()
        {
            var settings = new JsonSerializerSettings();
            return settings;
        }

        protected JsonSerializerSettings JsonSerializerSettings => _instanceSettings ?? _settings.Value;

        /// <returns>OK</returns>
        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual Task<FinalizadorasResponse> FinalizadoraGetAsync(System.Guid? empresaId, string descricao, TipoTransacaoEnum? tpTransacao, bool? ativo, int? page, int? pageSize, object domain)
        {
            return FinalizadoraGetAsync(empresaId, descricao, tpTransacao, ativo, page, pageSize, domain, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual async Task<FinalizadorasResponse> FinalizadoraGetAsync(System.Guid? empresaId, string descricao, TipoTransacaoEnum? tpTransacao, bool? ativo, int? page, int? pageSize, object domain, System.Threading.CancellationToken cancellationToken)
        {
            var httpClient = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient = true;
            try
            {
                using var request = new HttpRequestMessage();
                if (domain != null)
                    request.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));

                var urlBuilder_ = new System.Text.StringBuilder();
                urlBuilder_.Append("api/v3/Finalizadora");
                urlBuilder_.Append('?');
                if (empresaId != null)
                {
                    urlBuilder_.Append(System.Uri.EscapeDataString("EmpresaId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(empresaId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                }
                if (descricao != null)
                {
                    urlBuilder_.Append(System.Uri.EscapeDataString("Descricao")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(descricao, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                }
                if (tpTransacao != null)
                {
                    urlBuilder_.Append(System.Uri.EscapeDataString("TpTransacao")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(tpTransacao, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                }
                if (ativo != null)
                {
                    urlBuilder_.Append(System.Uri.EscapeDataString("Ativo")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(ativo, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                }
                if (page != null)
                {
                    urlBuilder_.Append(System.Uri.EscapeDataString("Page")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(page, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                }
                if (pageSize != null)
                {
                    urlBuilder_.Append(System.Uri.EscapeDataString("PageSize")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(pageSize, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                }
                urlBuilder_.Length--;

                var url_ = urlBuilder_.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                var response_ = await httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                var disposeResponse = true;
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
                        var objectResponse_ = await ReadObjectResponseAsync<FinalizadorasResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 400)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 401)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexAuthException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 403)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexForbiddenException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 410)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexNotFoundException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 412)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 422)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 423)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexLockedException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 424)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 500)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
                    if (disposeResponse)
                        response_.Dispose();
                }
            }
            finally
            {
                if (disposeClient)
                    httpClient.Dispose();
            }
        }

        /// <returns>OK</returns>
        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual Task<FinalizadoraDto> FinalizadoraPostAsync(object domain, FinalizadoraDto body)
        {
            return FinalizadoraPostAsync(domain, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual async Task<FinalizadoraDto> FinalizadoraPostAsync(object domain, FinalizadoraDto body, System.Threading.CancellationToken cancellationToken)
        {
            var httpClient = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient = true;
            try
            {
                using var request = new HttpRequestMessage();
                var content_ = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings));
                content_.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json-patch+json");
                request.Content = content_;
                if (domain != null)
                    request.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));

                var urlBuilder_ = new System.Text.StringBuilder();
                urlBuilder_.Append("api/v3/Finalizadora");
                var url_ = urlBuilder_.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                var response_ = await httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                var disposeResponse = true;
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
                        var objectResponse_ = await ReadObjectResponseAsync<FinalizadoraDto>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            return null;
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

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 400)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 401)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexAuthException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 403)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexForbiddenException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 410)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexNotFoundException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 412)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 422)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 423)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexLockedException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 424)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 500)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
                    if (disposeResponse)
                        response_.Dispose();
                }
            }
            finally
            {
                if (disposeClient)
                    httpClient.Dispose();
            }
        }

        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual Task FinalizadoraPutAsync(object domain, System.Collections.Generic.IEnumerable<OrdenarFinalizadoraRequest> body)
        {
            return FinalizadoraPutAsync(domain, body, System.Threading.CancellationToken.None);
        }

        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual async Task FinalizadoraPutAsync(object domain, System.Collections.Generic.IEnumerable<OrdenarFinalizadoraRequest> body, System.Threading.CancellationToken cancellationToken)
        {
            var httpClient = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient = true;
            try
            {
                using var request = new HttpRequestMessage();
                var content_ = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings));
                content_.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json-patch+json");
                request.Content = content_;
                if (domain != null)
                    request.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                request.Method = new HttpMethod("PUT");

                var urlBuilder_ = new System.Text.StringBuilder();
                urlBuilder_.Append("api/v3/Finalizadora");
                var url_ = urlBuilder_.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                var response_ = await httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                var disposeResponse = true;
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
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 400)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 401)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexAuthException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 403)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexForbiddenException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 410)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexNotFoundException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 412)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 422)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 423)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexLockedException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 424)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 500)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
                    if (disposeResponse)
                        response_.Dispose();
                }
            }
            finally
            {
                if (disposeClient)
                    httpClient.Dispose();
            }
        }

        /// <returns>OK</returns>
        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual Task<AdquirentesListResponse> AdquirentesAsync(string generico, object domain)
        {
            return AdquirentesAsync(generico, domain, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual async Task<AdquirentesListResponse> AdquirentesAsync(string generico, object domain, System.Threading.CancellationToken cancellationToken)
        {
            var httpClient = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient = true;
            try
            {
                using var request = new HttpRequestMessage();
                if (domain != null)
                    request.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));

                var urlBuilder_ = new System.Text.StringBuilder();
                urlBuilder_.Append("api/v3/Finalizadora/adquirentes");
                urlBuilder_.Append('?');
                if (generico != null)
                {
                    urlBuilder_.Append(System.Uri.EscapeDataString("Generico")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(generico, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                }
                urlBuilder_.Length--;

                var url_ = urlBuilder_.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                var response_ = await httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                var disposeResponse = true;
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
                        var objectResponse_ = await ReadObjectResponseAsync<AdquirentesListResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 400)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 401)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexAuthException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 403)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexForbiddenException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 410)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexNotFoundException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 412)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 422)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 423)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexLockedException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 424)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 500)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
                    if (disposeResponse)
                        response_.Dispose();
                }
            }
            finally
            {
                if (disposeClient)
                    httpClient.Dispose();
            }
        }

        /// <returns>OK</returns>
        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual Task<FinalizadoraDto> FinalizadoraGetAsync(System.Guid id, object domain)
        {
            return FinalizadoraGetAsync(id, domain, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual async Task<FinalizadoraDto> FinalizadoraGetAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken)
        {
            var httpClient = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient = true;
            try
            {
                using var request = new HttpRequestMessage();
                if (domain != null)
                    request.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));

                var urlBuilder_ = new System.Text.StringBuilder();
                urlBuilder_.Append("api/v3/Finalizadora/");
                urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture)));

                var url_ = urlBuilder_.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                var response_ = await httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                var disposeResponse = true;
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
                        var objectResponse_ = await ReadObjectResponseAsync<FinalizadoraDto>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 400)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 401)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexAuthException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 403)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexForbiddenException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 410)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexNotFoundException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 412)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 422)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 423)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexLockedException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 424)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 500)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
                    if (disposeResponse)
                        response_.Dispose();
                }
            }
            finally
            {
                if (disposeClient)
                    httpClient.Dispose();
            }
        }

        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual Task FinalizadoraPutAsync(System.Guid id, object domain, FinalizadoraDto body)
        {
            return FinalizadoraPutAsync(id, domain, body, System.Threading.CancellationToken.None);
        }

        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual async Task FinalizadoraPutAsync(System.Guid id, object domain, FinalizadoraDto body, System.Threading.CancellationToken cancellationToken)
        {
            var httpClient = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient = true;
            try
            {
                using var request = new HttpRequestMessage();
                var content_ = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings));
                content_.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json-patch+json");
                request.Content = content_;
                if (domain != null)
                    request.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                request.Method = new HttpMethod("PUT");

                var urlBuilder_ = new System.Text.StringBuilder();
                urlBuilder_.Append("api/v3/Finalizadora/");
                urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture)));

                var url_ = urlBuilder_.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                var response_ = await httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                var disposeResponse = true;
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
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 400)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 401)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexAuthException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 403)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexForbiddenException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 410)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexNotFoundException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 412)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 422)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 423)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexLockedException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 424)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 500)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
                    if (disposeResponse)
                        response_.Dispose();
                }
            }
            finally
            {
                if (disposeClient)
                    httpClient.Dispose();
            }
        }

        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual Task FinalizadoraDeleteAsync(System.Guid id, object domain)
        {
            return FinalizadoraDeleteAsync(id, domain, System.Threading.CancellationToken.None);
        }

        /// <exception cref="CallebexBaseException">A server side error occurred.</exception>
        public virtual async Task FinalizadoraDeleteAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken)
        {
            var httpClient = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient = true;
            try
            {
                using var request = new HttpRequestMessage();
                if (domain != null)
                    request.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                request.Method = new HttpMethod("DELETE");

                var urlBuilder_ = new System.Text.StringBuilder();
                urlBuilder_.Append("api/v3/Finalizadora/");
                urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture)));

                var url_ = urlBuilder_.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                var response_ = await httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                var disposeResponse = true;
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
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 400)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 401)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexAuthException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 403)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexForbiddenException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 410)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexNotFoundException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 412)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 422)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 423)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexLockedException();
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 424)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                        }

                        throw new CallebexBaseException(status_, objectResponse_.Object);
                    }
                    else
                    if (status_ == 500)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
                    if (disposeResponse)
                        response_.Dispose();
                }
            }
            finally
            {
                if (disposeClient)
                    httpClient.Dispose();
            }
        }

        /// <summary>
        /// Reads the response as string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private static System.Threading.Tasks.Task<string> ReadAsStringAsync(System.Net.Http.HttpContent content, System.Threading.CancellationToken cancellationToken)
        {
            return content.ReadAsStringAsync(cancellationToken);
        }

        /// <summary>
        /// Reads the response as stream.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private static System.Threading.Tasks.Task<System.IO.Stream> ReadAsStreamAsync(System.Net.Http.HttpContent content, System.Threading.CancellationToken cancellationToken)
        {
            return content.ReadAsStreamAsync(cancellationToken);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the response data should be read as string. This lets the <see cref="ResponseException"/> contain the string response data.
        /// For large response data this should be set to false and instead deserialize directly from the response stream to save resources.
        /// </summary>
        public bool ReadResponseAsString { get; set; }

        protected struct ObjectResponseResult<T>
        {
            public ObjectResponseResult(T responseObject, string responseText)
            {
                Object = responseObject;
                Text = responseText;
            }

            public T Object { get; }

            public string Text { get; }
        }

        protected virtual async Task<ObjectResponseResult<T>> ReadObjectResponseAsync<T>(HttpResponseMessage response, IReadOnlyDictionary<string, IEnumerable<string>> headers, System.Threading.CancellationToken cancellationToken)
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
                    throw new ResponseException(message, (int)response.StatusCode, responseText, headers, exception);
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

            if (value is Enum)
            {
                var name = Enum.GetName(value.GetType(), value);
                if (name != null)
                {
                    var field = System.Reflection.IntrospectionExtensions.GetTypeInfo(value.GetType()).GetDeclaredField(name);
                    if (field != null)
                    {
                        var attribute = System.Reflection.CustomAttributeExtensions.GetCustomAttribute(field, typeof(System.Runtime.Serialization.EnumMemberAttribute)) as System.Runtime.Serialization.EnumMemberAttribute;
                        if (attribute != null)
                        {
                            return attribute.Value != null ? attribute.Value : name;
                        }
                    }

                    var converted = System.Convert.ToString(System.Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), cultureInfo));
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
                for (var i = 0; i < valueArray.Length; i++)
                {
                    valueTextArray[i] = ConvertToString(valueArray.GetValue(i), cultureInfo);
                }
                return string.Join(",", valueTextArray);
            }

            var result = System.Convert.ToString(value, cultureInfo);
            return result == null ? "" : result;
        }
    }
}
