#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended." when an extension method extended type matches a name of a member on a derived type.
#pragma warning disable 1591 // Disable warning on missing XML comments
#nullable enable

namespace Callebex.Master.Client.HttpClientInject
{
    using Callebex.Shared.Client;
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ContratoClient : CallebexApiClient, IContratoClient
    {
        private static System.Lazy<Newtonsoft.Json.JsonSerializerSettings> _settings = new System.Lazy<Newtonsoft.Json.JsonSerializerSettings>(CreateSerializerSettings, true);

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

        public bool ReadResponseAsString { get; set; }

        private System.Net.Http.HttpClient _httpClient;
        private Newtonsoft.Json.JsonSerializerSettings _instanceSettings;

        public ContratoClient(System.Net.Http.HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        private static Newtonsoft.Json.JsonSerializerSettings CreateSerializerSettings()
        {
            return new Newtonsoft.Json.JsonSerializerSettings();
        }

        protected Newtonsoft.Json.JsonSerializerSettings JsonSerializerSettings => _instanceSettings ?? _settings.Value;

        /// <summary>
        /// Cria um novo contrato atrelado as redes informadas. Como resposta é retornado o JWT para uso nas APis de WAPI.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="CallebexException.CallebexBaseException">Nao foi possivel definir o objeto de retorno.</exception>
        /// <exception cref="CallebexException.CallebexAuthException">Erro de Autorizacao</exception>
        /// <exception cref="CallebexException.CallebexForbiddenException">Acesso negado</exception>
        /// <exception cref="CallebexException.CallebexNotFoundException">Dados não encontrados na base de dados</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexLockedException">Foi identificado que a ação está sendo executada e não finalizada, favor realizar nova tentativa após a finalização do processo causador do impeditivo.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Houve dependência de outro serviço web para finalizar a requisição, e este falhou.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Ocorreu um erro inesperado na execução.</exception>
        public virtual System.Threading.Tasks.Task<Callebex.Shared.Tool.Token.Model.CallebexJWTToken>
        ContratoPostAsync(
            string chaveAtivacao,
            object domain,
            Callebex.Shared.Model.API.Master.Autenticacao.V1.NovoContratoRequest body)
        {
            return ContratoPostAsync(chaveAtivacao, domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Cria um novo contrato atrelado as redes informadas. Como resposta é retornado o JWT para uso nas APis de WAPI.
        /// </summary>
        /// <exception cref="CallebexException.CallebexBaseException">Nao foi possivel definir o objeto de retorno.</exception>
        /// <exception cref="CallebexException.CallebexAuthException">Erro de Autorizacao</exception>
        /// <exception cref="CallebexException.CallebexForbiddenException">Acesso negado</exception>
        /// <exception cref="CallebexException.CallebexNotFoundException">Dados não encontrados na base de dados</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexLockedException">Foi identificado que a ação está sendo executada e não finalizada, favor realizar nova tentativa após a finalização do processo causador do impeditivo.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Houve dependência de outro serviço web para finalizar a requisição, e este falhou.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Ocorreu um erro inesperado na execução.</exception>
        public virtual async System.Threading.Tasks.Task<Callebex.Shared.Tool.Token.Model.CallebexJWTToken>
        ContratoPostAsync(
            string chaveAtivacao,
            object domain,
            Callebex.Shared.Model.API.Master.Autenticacao.V1.NovoContratoRequest body, 
            System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient;
            bool disposeClient_ = false;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (chaveAtivacao != null)
                    {
                        request_.Headers.TryAddWithoutValidation("chaveAtivacao", ConvertToString(chaveAtivacao, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    
                    var content_ = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings));
                    content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new System.Net.Http.HttpMethod("POST");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Contrato");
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

                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Shared.Tool.Token.Model.CallebexJWTToken>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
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
        /// Atualiza informações de um contrato já existente.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="CallebexException.CallebexBaseException">Nao foi possivel definir o objeto de retorno.</exception>
        /// <exception cref="CallebexException.CallebexAuthException">Erro de Autorizacao</exception>
        /// <exception cref="CallebexException.CallebexForbiddenException">Acesso negado</exception>
        /// <exception cref="CallebexException.CallebexNotFoundException">Dados não encontrados na base de dados</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexLockedException">Foi identificado que a ação está sendo executada e não finalizada, favor realizar nova tentativa após a finalização do processo causador do impeditivo.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Houve dependência de outro serviço web para finalizar a requisição, e este falhou.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Ocorreu um erro inesperado na execução.</exception>
        public virtual System.Threading.Tasks.Task
        ContratoPutAsync(
            System.Guid contratoId,
            object domain,
            Callebex.Shared.Model.API.Master.Contrato.ContratoRequest body)
        {
            return ContratoPutAsync(contratoId, domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Atualiza informações de um contrato já existente.
        /// </summary>
        /// <exception cref="CallebexException.CallebexBaseException">Nao foi possivel definir o objeto de retorno.</exception>
        /// <exception cref="CallebexException.CallebexAuthException">Erro de Autorizacao</exception>
        /// <exception cref="CallebexException.CallebexForbiddenException">Acesso negado</exception>
        /// <exception cref="CallebexException.CallebexNotFoundException">Dados não encontrados na base de dados</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexLockedException">Foi identificado que a ação está sendo executada e não finalizada, favor realizar nova tentativa após a finalização do processo causador do impeditivo.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Houve dependência de outro serviço web para finalizar a requisição, e este falhou.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Ocorreu um erro inesperado na execução.</exception>
        public virtual async System.Threading.Tasks.Task
        ContratoPutAsync(
            System.Guid contratoId, 
            object domain,
            Callebex.Shared.Model.API.Master.Contrato.ContratoRequest body, 
            System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient;
            bool disposeClient_ = false;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    
                    var content_ = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings));
                    content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new System.Net.Http.HttpMethod("PUT");
                    
                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Contrato/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(contratoId, System.Globalization.CultureInfo.InvariantCulture)));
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

                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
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
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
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
        /// Obtém informações de um contrato pelo ID ou Chave de Ativação.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="CallebexException.CallebexBaseException">Nao foi possivel definir o objeto de retorno.</exception>
        /// <exception cref="CallebexException.CallebexAuthException">Erro de Autorizacao</exception>
        /// <exception cref="CallebexException.CallebexForbiddenException">Acesso negado</exception>
        /// <exception cref="CallebexException.CallebexNotFoundException">Dados não encontrados na base de dados</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexLockedException">Foi identificado que a ação está sendo executada e não finalizada, favor realizar nova tentativa após a finalização do processo causador do impeditivo.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Houve dependência de outro serviço web para finalizar a requisição, e este falhou.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Ocorreu um erro inesperado na execução.</exception>
        public virtual System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Contrato.ContratoResponse>
        ContratoGetAsync(
            string contratoId,
            object domain)
        {
            return ContratoGetAsync(contratoId, domain, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Obtém informações de um contrato pelo ID ou Chave de Ativação.
        /// </summary>
        /// <exception cref="CallebexException.CallebexBaseException">Nao foi possivel definir o objeto de retorno.</exception>
        /// <exception cref="CallebexException.CallebexAuthException">Erro de Autorizacao</exception>
        /// <exception cref="CallebexException.CallebexForbiddenException">Acesso negado</exception>
        /// <exception cref="CallebexException.CallebexNotFoundException">Dados não encontrados na base de dados</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexLockedException">Foi identificado que a ação está sendo executada e não finalizada, favor realizar nova tentativa após a finalização do processo causador do impeditivo.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Houve dependência de outro serviço web para finalizar a requisição, e este falhou.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Ocorreu um erro inesperado na execução.</exception>
        public virtual async System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Contrato.ContratoResponse>
        ContratoGetAsync(
            string contratoId,
            object domain, 
            System.Threading.CancellationToken cancellationToken)
        {
            if (contratoId == null)
                throw new System.ArgumentNullException("contratoId");
            
            var client_ = _httpClient;
            bool disposeClient_ = false;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Contrato/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(contratoId, System.Globalization.CultureInfo.InvariantCulture)));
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

                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Shared.Model.API.Master.Contrato.ContratoResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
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
        /// Atualiza as configurações informadas, caso configuração não encontrada e seja INSERT OR UPDATE. realiza a inserção.
        /// </summary>
        /// <returns>No Content</returns>
        /// <exception cref="CallebexException.CallebexBaseException">Nao foi possivel definir o objeto de retorno.</exception>
        /// <exception cref="CallebexException.CallebexAuthException">Erro de Autorizacao</exception>
        /// <exception cref="CallebexException.CallebexForbiddenException">Acesso negado</exception>
        /// <exception cref="CallebexException.CallebexNotFoundException">Dados não encontrados na base de dados</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexLockedException">Foi identificado que a ação está sendo executada e não finalizada, favor realizar nova tentativa após a finalização do processo causador do impeditivo.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Houve dependência de outro serviço web para finalizar a requisição, e este falhou.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Ocorreu um erro inesperado na execução.</exception>
        public virtual System.Threading.Tasks.Task
        ConfiguracaoPutAsync(
            System.Guid contratoId,
            object domain,
            System.Collections.Generic.IEnumerable<Callebex.Shared.Model.API.Master.Configuracao.V1.ConfiguracaoResumidoDto> body)
        {
            return ConfiguracaoPutAsync(contratoId, domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Atualiza as configurações informadas, caso configuração não encontrada e seja INSERT OR UPDATE. realiza a inserção.
        /// </summary>
        /// <exception cref="CallebexException.CallebexBaseException">Nao foi possivel definir o objeto de retorno.</exception>
        /// <exception cref="CallebexException.CallebexAuthException">Erro de Autorizacao</exception>
        /// <exception cref="CallebexException.CallebexForbiddenException">Acesso negado</exception>
        /// <exception cref="CallebexException.CallebexNotFoundException">Dados não encontrados na base de dados</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexLockedException">Foi identificado que a ação está sendo executada e não finalizada, favor realizar nova tentativa após a finalização do processo causador do impeditivo.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Houve dependência de outro serviço web para finalizar a requisição, e este falhou.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Ocorreu um erro inesperado na execução.</exception>
        public virtual async System.Threading.Tasks.Task
        ConfiguracaoPutAsync(
            System.Guid contratoId, 
            object domain,
            System.Collections.Generic.IEnumerable<Callebex.Shared.Model.API.Master.Configuracao.V1.ConfiguracaoResumidoDto> body, 
            System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient;
            bool disposeClient_ = false;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    
                    var content_ = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings));
                    content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new System.Net.Http.HttpMethod("PUT");
                    
                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Contrato/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(contratoId, System.Globalization.CultureInfo.InvariantCulture)));
                    urlBuilder_.Append("/Configuracao");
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
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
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

        /// <returns>OK</returns>
        /// <exception cref="CallebexException.CallebexBaseException">Nao foi possivel definir o objeto de retorno.</exception>
        /// <exception cref="CallebexException.CallebexAuthException">Erro de Autorizacao</exception>
        /// <exception cref="CallebexException.CallebexForbiddenException">Acesso negado</exception>
        /// <exception cref="CallebexException.CallebexNotFoundException">Dados não encontrados na base de dados</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexLockedException">Foi identificado que a ação está sendo executada e não finalizada, favor realizar nova tentativa após a finalização do processo causador do impeditivo.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Houve dependência de outro serviço web para finalizar a requisição, e este falhou.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Ocorreu um erro inesperado na execução.</exception>
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Callebex.Shared.Model.API.Master.Configuracao.V1.ConfiguracaoResumidoDto>>
        ConfiguracaoGetAsync(
            System.Guid contratoId,
            string grupo,
            object domain)
        {
            return ConfiguracaoGetAsync(contratoId, grupo, domain, System.Threading.CancellationToken.None);
        }

        /// <exception cref="CallebexException.CallebexBaseException">Nao foi possivel definir o objeto de retorno.</exception>
        /// <exception cref="CallebexException.CallebexAuthException">Erro de Autorizacao</exception>
        /// <exception cref="CallebexException.CallebexForbiddenException">Acesso negado</exception>
        /// <exception cref="CallebexException.CallebexNotFoundException">Dados não encontrados na base de dados</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexLockedException">Foi identificado que a ação está sendo executada e não finalizada, favor realizar nova tentativa após a finalização do processo causador do impeditivo.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Houve dependência de outro serviço web para finalizar a requisição, e este falhou.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Ocorreu um erro inesperado na execução.</exception>
        public virtual async System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Callebex.Shared.Model.API.Master.Configuracao.V1.ConfiguracaoResumidoDto>>
        ConfiguracaoGetAsync(
            System.Guid contratoId,
            string grupo,
            object domain, 
            System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient;
            bool disposeClient_ = false;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Contrato/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(contratoId, System.Globalization.CultureInfo.InvariantCulture)));
                    urlBuilder_.Append("/Configuracao");
                    urlBuilder_.Append('?');
                    if (grupo != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("grupo")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(grupo, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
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

                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<System.Collections.Generic.ICollection<Callebex.Shared.Model.API.Master.Configuracao.V1.ConfiguracaoResumidoDto>>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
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

        /// <returns>OK</returns>
        /// <exception cref="CallebexException.CallebexBaseException">Nao foi possivel definir o objeto de retorno.</exception>
        /// <exception cref="CallebexException.CallebexAuthException">Erro de Autorizacao</exception>
        /// <exception cref="CallebexException.CallebexForbiddenException">Acesso negado</exception>
        /// <exception cref="CallebexException.CallebexNotFoundException">Dados não encontrados na base de dados</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexLockedException">Foi identificado que a ação está sendo executada e não finalizada, favor realizar nova tentativa após a finalização do processo causador do impeditivo.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Houve dependência de outro serviço web para finalizar a requisição, e este falhou.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Ocorreu um erro inesperado na execução.</exception>
        public virtual System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Configuracao.V1.ConfiguracaoResumidoDto>
        ConfiguracaoGetAsync(
            System.Guid contratoId,
            int codigo,
            object domain)
        {
            return ConfiguracaoGetAsync(contratoId, codigo, domain, System.Threading.CancellationToken.None);
        }

        /// <exception cref="CallebexException.CallebexBaseException">Nao foi possivel definir o objeto de retorno.</exception>
        /// <exception cref="CallebexException.CallebexAuthException">Erro de Autorizacao</exception>
        /// <exception cref="CallebexException.CallebexForbiddenException">Acesso negado</exception>
        /// <exception cref="CallebexException.CallebexNotFoundException">Dados não encontrados na base de dados</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexLockedException">Foi identificado que a ação está sendo executada e não finalizada, favor realizar nova tentativa após a finalização do processo causador do impeditivo.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Houve dependência de outro serviço web para finalizar a requisição, e este falhou.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Ocorreu um erro inesperado na execução.</exception>
        public virtual async System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Configuracao.V1.ConfiguracaoResumidoDto>
        ConfiguracaoGetAsync(
            System.Guid contratoId,
            int codigo,
            object domain, 
            System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient;
            bool disposeClient_ = false;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Contrato/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(contratoId, System.Globalization.CultureInfo.InvariantCulture)));
                    urlBuilder_.Append("/Configuracao/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(codigo, System.Globalization.CultureInfo.InvariantCulture)));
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

                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Shared.Model.API.Master.Configuracao.V1.ConfiguracaoResumidoDto>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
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

        /// <returns>OK</returns>
        /// <exception cref="CallebexException.CallebexBaseException">Nao foi possivel definir o objeto de retorno.</exception>
        /// <exception cref="CallebexException.CallebexAuthException">Erro de Autorizacao</exception>
        /// <exception cref="CallebexException.CallebexForbiddenException">Acesso negado</exception>
        /// <exception cref="CallebexException.CallebexNotFoundException">Dados não encontrados na base de dados</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexLockedException">Foi identificado que a ação está sendo executada e não finalizada, favor realizar nova tentativa após a finalização do processo causador do impeditivo.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Houve dependência de outro serviço web para finalizar a requisição, e este falhou.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Ocorreu um erro inesperado na execução.</exception>
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Callebex.Shared.Model.API.Master.Configuracao.V1.ConfiguracaoCompletoResponse>>
        DetalhadoAsync(
            System.Guid contratoId,
            string grupo,
            object domain)
        {
            return DetalhadoAsync(contratoId, grupo, domain, System.Threading.CancellationToken.None);
        }

        /// <exception cref="CallebexException.CallebexBaseException">Nao foi possivel definir o objeto de retorno.</exception>
        /// <exception cref="CallebexException.CallebexAuthException">Erro de Autorizacao</exception>
        /// <exception cref="CallebexException.CallebexForbiddenException">Acesso negado</exception>
        /// <exception cref="CallebexException.CallebexNotFoundException">Dados não encontrados na base de dados</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Erro genérico de validação. Neste caso será retornado mensagem do banco de dados, caso ocorra</exception>
        /// <exception cref="CallebexException.CallebexLockedException">Foi identificado que a ação está sendo executada e não finalizada, favor realizar nova tentativa após a finalização do processo causador do impeditivo.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Houve dependência de outro serviço web para finalizar a requisição, e este falhou.</exception>
        /// <exception cref="CallebexException.CallebexBaseException">Ocorreu um erro inesperado na execução.</exception>
        public virtual async System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Callebex.Shared.Model.API.Master.Configuracao.V1.ConfiguracaoCompletoResponse>>
        DetalhadoAsync(
            System.Guid contratoId,
            string grupo,
            object domain, 
            System.Threading.CancellationToken cancellationToken)
        {
            var client_ = _httpClient;
            bool disposeClient_ = false;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Contrato/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(contratoId, System.Globalization.CultureInfo.InvariantCulture)));
                    urlBuilder_.Append("/Configuracao/detalhado");
                    urlBuilder_.Append('?');
                    if (grupo != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("grupo")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(grupo, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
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

                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<System.Collections.Generic.ICollection<Callebex.Shared.Model.API.Master.Configuracao.V1.ConfiguracaoCompletoResponse>>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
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
            else if (value.GetType().IsArray)
            {
                var valueArray = (System.Array) value;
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
}

#pragma warning restore  1591
#pragma warning restore 108
