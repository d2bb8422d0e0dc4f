using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;
using Callebex.Shared.Client;
using Callebex.Shared.Model.API.Equipamento;

namespace Callebex.Equipamento.Client.HttpClientInject
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.5.0.0 (NJsonSchema v11.4.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ImpressaoClient : CallebexApiClient, IImpressaoClient
    {
        private System.Net.Http.HttpClient _httpClient;
        private static System.Lazy<Newtonsoft.Json.JsonSerializerSettings> _settings = new System.Lazy<Newtonsoft.Json.JsonSerializerSettings>(CreateSerializerSettings, true);
        private Newtonsoft.Json.JsonSerializerSettings _instanceSettings;

        public ImpressaoClient(System.Net.Http.HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        /// <summary>
        /// Without an HttpClient, each call takes one from the factory that CallebexApiClient.Create
        /// hands in.
        /// </summary>
        protected ImpressaoClient()
        {
        }

        private static Newtonsoft.Json.JsonSerializerSettings CreateSerializerSettings()
        {
            var settings = new Newtonsoft.Json.JsonSerializerSettings();
            return settings;
        }

        protected Newtonsoft.Json.JsonSerializerSettings JsonSerializerSettings => _instanceSettings ?? _settings.Value;

        /// <returns>No Content</returns>
        /// <exception cref="CallebexAuthException">Problema com a autenticação</exception>
        /// <exception cref="CallebexForbiddenException">Problema com a autenticação</exception>
        /// <exception cref="CallebexNotFoundException">Algum dos objetos informados no GET não foi localizado</exception>
        /// <exception cref="CallebexLockedException">Indica que a operação não será realizada pois apresenta ao menos uma inconsitencia. Verifique as exceptions informadas na lista de resultados</exception>
        public virtual System.Threading.Tasks.Task ImpressaoPostAsync(System.Guid empresaId, object domain, ImpressaoRequest body)
        {
            return ImpressaoPostAsync(empresaId, domain, body, System.Threading.CancellationToken.None);
        }

        /// <returns>No Content</returns>
        /// <exception cref="CallebexAuthException">Problema com a autenticação</exception>
        /// <exception cref="CallebexForbiddenException">Problema com a autenticação</exception>
        /// <exception cref="CallebexNotFoundException">Algum dos objetos informados no GET não foi localizado</exception>
        /// <exception cref="CallebexLockedException">Indica que a operação não será realizada pois apresenta ao menos uma inconsitencia. Verifique as exceptions informadas na lista de resultados</exception>
        public virtual async System.Threading.Tasks.Task ImpressaoPostAsync(System.Guid empresaId, object domain, ImpressaoRequest body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient ?? await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = false;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));

                    var content_ = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings));
                    content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new System.Net.Http.HttpMethod("POST");

                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v1/empresa/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(empresaId, System.Globalization.CultureInfo.InvariantCulture)));
                    urlBuilder_.Append("/impressao");

                    request_.RequestUri = new System.Uri(urlBuilder_.ToString(), System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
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
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new Callebex.Shared.Client.ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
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
        /// Consulta qtd de impressoes abertas pendentes - PENDENTE
        /// </summary>
        /// <returns>Sucesso</returns>
        /// <exception cref="CallebexAuthException">Problema com a autenticação</exception>
        /// <exception cref="CallebexForbiddenException">Problema com a autenticação</exception>
        /// <exception cref="CallebexNotFoundException">Algum dos objetos informados no GET não foi localizado</exception>
        /// <exception cref="CallebexLockedException">Indica que a operação não será realizada pois apresenta ao menos uma inconsitencia. Verifique as exceptions informadas na lista de resultados</exception>
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ImpressaoPendenteResumidoResponse>> PendentesAsync(System.Guid empresaId, System.Guid equipamentoId, object domain)
        {
            return PendentesAsync(empresaId, equipamentoId, domain, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Consulta qtd de impressoes abertas pendentes - PENDENTE
        /// </summary>
        /// <returns>Sucesso</returns>
        /// <exception cref="CallebexAuthException">Problema com a autenticação</exception>
        /// <exception cref="CallebexForbiddenException">Problema com a autenticação</exception>
        /// <exception cref="CallebexNotFoundException">Algum dos objetos informados no GET não foi localizado</exception>
        /// <exception cref="CallebexLockedException">Indica que a operação não será realizada pois apresenta ao menos uma inconsitencia. Verifique as exceptions informadas na lista de resultados</exception>
        public virtual async System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ImpressaoPendenteResumidoResponse>> PendentesAsync(System.Guid empresaId, System.Guid equipamentoId, object domain, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient ?? await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = false;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));

                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v1/empresa/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(empresaId, System.Globalization.CultureInfo.InvariantCulture)));
                    urlBuilder_.Append("/impressao/pendentes");
                    urlBuilder_.Append('?');
                    urlBuilder_.Append(System.Uri.EscapeDataString("equipamentoId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(equipamentoId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Length--;

                    request_.RequestUri = new System.Uri(urlBuilder_.ToString(), System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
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
                            var objectResponse_ = await ReadObjectResponseAsync<System.Collections.Generic.ICollection<ImpressaoPendenteResumidoResponse>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return default;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new Callebex.Shared.Client.ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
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
        /// Consulta resumo de impressoes registradas - PENDENTE
        /// </summary>
        /// <returns>Sucesso</returns>
        /// <exception cref="CallebexAuthException">Problema com a autenticação</exception>
        /// <exception cref="CallebexForbiddenException">Problema com a autenticação</exception>
        /// <exception cref="CallebexNotFoundException">Algum dos objetos informados no GET não foi localizado</exception>
        /// <exception cref="CallebexLockedException">Indica que a operação não será realizada pois apresenta ao menos uma inconsitencia. Verifique as exceptions informadas na lista de resultados</exception>
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ImpressaoResumoResponse>> ResumoPendentesAsync(System.Guid empresaId, object domain)
        {
            return ResumoPendentesAsync(empresaId, domain, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Consulta resumo de impressoes registradas - PENDENTE
        /// </summary>
        /// <returns>Sucesso</returns>
        /// <exception cref="CallebexAuthException">Problema com a autenticação</exception>
        /// <exception cref="CallebexForbiddenException">Problema com a autenticação</exception>
        /// <exception cref="CallebexNotFoundException">Algum dos objetos informados no GET não foi localizado</exception>
        /// <exception cref="CallebexLockedException">Indica que a operação não será realizada pois apresenta ao menos uma inconsitencia. Verifique as exceptions informadas na lista de resultados</exception>
        public virtual async System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ImpressaoResumoResponse>> ResumoPendentesAsync(System.Guid empresaId, object domain, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient ?? await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = false;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));

                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v1/empresa/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(empresaId, System.Globalization.CultureInfo.InvariantCulture)));
                    urlBuilder_.Append("/impressao/resumo-pendentes");

                    request_.RequestUri = new System.Uri(urlBuilder_.ToString(), System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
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
                            var objectResponse_ = await ReadObjectResponseAsync<System.Collections.Generic.ICollection<ImpressaoResumoResponse>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return default;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new Callebex.Shared.Client.ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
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
        /// Consulta resumo de impressoes registradas
        /// </summary>
        /// <returns>Sucesso</returns>
        /// <exception cref="CallebexAuthException">Problema com a autenticação</exception>
        /// <exception cref="CallebexForbiddenException">Problema com a autenticação</exception>
        /// <exception cref="CallebexNotFoundException">Algum dos objetos informados no GET não foi localizado</exception>
        /// <exception cref="CallebexLockedException">Indica que a operação não será realizada pois apresenta ao menos uma inconsitencia. Verifique as exceptions informadas na lista de resultados</exception>
        public virtual System.Threading.Tasks.Task<ImpressaoResponse> ImpressaoGetAsync(System.Guid empresaId, System.Guid id, object domain)
        {
            return ImpressaoGetAsync(empresaId, id, domain, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Consulta resumo de impressoes registradas
        /// </summary>
        /// <returns>Sucesso</returns>
        /// <exception cref="CallebexAuthException">Problema com a autenticação</exception>
        /// <exception cref="CallebexForbiddenException">Problema com a autenticação</exception>
        /// <exception cref="CallebexNotFoundException">Algum dos objetos informados no GET não foi localizado</exception>
        /// <exception cref="CallebexLockedException">Indica que a operação não será realizada pois apresenta ao menos uma inconsitencia. Verifique as exceptions informadas na lista de resultados</exception>
        public virtual async System.Threading.Tasks.Task<ImpressaoResponse> ImpressaoGetAsync(System.Guid empresaId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient ?? await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = false;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));

                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v1/empresa/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(empresaId, System.Globalization.CultureInfo.InvariantCulture)));
                    urlBuilder_.Append("/impressao/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture)));

                    request_.RequestUri = new System.Uri(urlBuilder_.ToString(), System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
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
                            var objectResponse_ = await ReadObjectResponseAsync<ImpressaoResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return default;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new Callebex.Shared.Client.ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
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

        /// <returns>No Content</returns>
        /// <exception cref="CallebexAuthException">Problema com a autenticação</exception>
        /// <exception cref="CallebexForbiddenException">Problema com a autenticação</exception>
        /// <exception cref="CallebexNotFoundException">Algum dos objetos informados no GET não foi localizado</exception>
        /// <exception cref="CallebexLockedException">Indica que a operação não será realizada pois apresenta ao menos uma inconsitencia. Verifique as exceptions informadas na lista de resultados</exception>
        public virtual System.Threading.Tasks.Task ImpressaoDeleteAsync(System.Guid empresaId, System.Guid id, object domain)
        {
            return ImpressaoDeleteAsync(empresaId, id, domain, System.Threading.CancellationToken.None);
        }

        /// <returns>No Content</returns>
        /// <exception cref="CallebexAuthException">Problema com a autenticação</exception>
        /// <exception cref="CallebexForbiddenException">Problema com a autenticação</exception>
        /// <exception cref="CallebexNotFoundException">Algum dos objetos informados no GET não foi localizado</exception>
        /// <exception cref="CallebexLockedException">Indica que a operação não será realizada pois apresenta ao menos uma inconsitencia. Verifique as exceptions informadas na lista de resultados</exception>
        public virtual async System.Threading.Tasks.Task ImpressaoDeleteAsync(System.Guid empresaId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient ?? await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = false;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));

                    request_.Method = new System.Net.Http.HttpMethod("DELETE");

                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v1/empresa/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(empresaId, System.Globalization.CultureInfo.InvariantCulture)));
                    urlBuilder_.Append("/impressao/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture)));

                    request_.RequestUri = new System.Uri(urlBuilder_.ToString(), System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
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
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)status_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new Callebex.Shared.Client.ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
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

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private static System.Threading.Tasks.Task<string> ReadAsStringAsync(System.Net.Http.HttpContent content, System.Threading.CancellationToken cancellationToken)
        {
            return content.ReadAsStringAsync(cancellationToken);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private static System.Threading.Tasks.Task<System.IO.Stream> ReadAsStreamAsync(System.Net.Http.HttpContent content, System.Threading.CancellationToken cancellationToken)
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
                    throw new Callebex.Shared.Client.ResponseException(message, (int)response.StatusCode, string.Empty, headers, exception);
                }
            }


        }

        private string ConvertToString(object value, System.Globalization.CultureInfo cultureInfo)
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
                        if (System.Reflection.CustomAttributeExtensions.GetCustomAttribute(field, typeof(System.Runtime.Serialization.EnumMemberAttribute)) 
                            is System.Runtime.Serialization.EnumMemberAttribute attribute)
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
            else if (value.GetType().IsArray)
            {
                var array = (System.Array) value;
                var valueTextArray = new string[array.Length];
                for (var i = 0; i < array.Length; i++)
                {
                    valueTextArray[i] = ConvertToString(array.GetValue(i), cultureInfo);
                }
                return string.Join(",", valueTextArray);
            }

            var result = System.Convert.ToString(value, cultureInfo);
            return result == null ? "" : result;
        }
    }
}
