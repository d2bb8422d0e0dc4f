using Callebex.Shared.Model.API.Master.Empresa.V1;
using Callebex.Shared.Model.API.Master.Usuario.V3;

namespace Callebex.Master.Client
{
    using System = global::System;
    using Newtonsoft.Json;
    using Callebex.Shared.Client;
    using Callebex.Shared.Model.API.Master.Configuracao.V1;
    using Callebex.Tools.Core.CallebexException;
    /// <summary>EmpresaClient</summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class EmpresaClient : global::Callebex.Shared.Client.CallebexApiClient, IEmpresaClient
    {
        private static System.Lazy<Newtonsoft.Json.JsonSerializerSettings> _settings = new System.Lazy<Newtonsoft.Json.JsonSerializerSettings>(CreateSerializerSettings, true);
        private Newtonsoft.Json.JsonSerializerSettings _instanceSettings;
        public EmpresaClient()
        {
        }

        private static Newtonsoft.Json.JsonSerializerSettings CreateSerializerSettings()
        {
            return new Newtonsoft.Json.JsonSerializerSettings();
        }

        protected Newtonsoft.Json.JsonSerializerSettings JsonSerializerSettings { get { return _instanceSettings ?? _settings.Value; } }
        /// <summary>CRIA UMA NOVA EMPRESA</summary>
        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException">O recurso solicitado nÃ£o existe.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
        public virtual System.Threading.Tasks.Task<EmpresaDto> EmpresaPostAsync(object domain, EmpresaDto body)
        {
            return EmpresaPostAsync(domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>CRIA UMA NOVA EMPRESA</summary>
        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException">O recurso solicitado nÃ£o existe.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
#pragma warning disable IDE1006 // Naming Styles
        public virtual async System.Threading.Tasks.Task<EmpresaDto> EmpresaPostAsync(object domain, EmpresaDto body, System.Threading.CancellationToken cancellationToken)
#pragma warning restore IDE1006 // Naming Styles
        {
            var client_ = await base.CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));

                    var json_ = Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings);
                    var content_ = new System.Net.Http.StringContent(json_);
                    content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new System.Net.Http.HttpMethod("POST");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Empresa");

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        var status_ = ((int)response_.StatusCode).ToString();
                        if (status_ == "200")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<EmpresaDto>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == "302")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "400")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "401")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "403")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "410")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "412")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "422")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "423")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "424")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "500")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }

        /// <summary>CONSULTA DE EMPRESAS, UTILIZE NEM TODOS OS PARAMETROS PARA RETORNAR MAIS OU MENOS EMPRESAS</summary>
        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
        public virtual System.Threading.Tasks.Task<EmpresaListResponse?> EmpresaGetAsync(string? cPFCNPJ, string? razaoSocial, string? nomeFantasia, TipoEmpresaEnum? tipo, int? page, int? pageSize, object domain)
        {
            return EmpresaGetAsync(cPFCNPJ, razaoSocial, nomeFantasia, tipo, page, pageSize, domain, System.Threading.CancellationToken.None);
        }

        /// <summary>CONSULTA DE EMPRESAS, UTILIZE NEM TODOS OS PARAMETROS PARA RETORNAR MAIS OU MENOS EMPRESAS</summary>
        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
#pragma warning disable IDE1006 // Naming Styles
        public virtual async System.Threading.Tasks.Task<EmpresaListResponse?> EmpresaGetAsync(string? cPFCNPJ, string? razaoSocial, string? nomeFantasia, TipoEmpresaEnum? tipo, int? page, int? pageSize, object domain, System.Threading.CancellationToken cancellationToken)
#pragma warning restore IDE1006 // Naming Styles
        {
            var client_ = await base.CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));

                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Empresa");
                    urlBuilder_.Append('?');
                    if (cPFCNPJ != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("CPFCNPJ")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(cPFCNPJ, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (razaoSocial != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("RazaoSocial")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(razaoSocial, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (nomeFantasia != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("NomeFantasia")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(nomeFantasia, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (tipo != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("Tipo")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(tipo, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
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
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        var status_ = ((int)response_.StatusCode).ToString();
                        if (status_ == "200")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<EmpresaListResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == "204")
                        {
                            return null;
                        }
                        else
                        if (status_ == "302")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "400")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "401")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "403")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "410")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "412")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "422")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "423")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "424")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "500")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }

        /// <summary>ALTERA UMA EMPRESA</summary>
        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException">O recurso solicitado nÃ£o existe.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
        public virtual System.Threading.Tasks.Task<EmpresaDto> EmpresaPutAsync(System.Guid id, object? domain, EmpresaDto body)
        {
            return EmpresaPutAsync(id, domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>ALTERA UMA EMPRESA</summary>
        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException">O recurso solicitado nÃ£o existe.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
#pragma warning disable IDE1006 // Naming Styles
        public virtual async System.Threading.Tasks.Task<EmpresaDto> EmpresaPutAsync(System.Guid id, object domain, EmpresaDto body, System.Threading.CancellationToken cancellationToken)
#pragma warning restore IDE1006 // Naming Styles
        {
            var client_ = await base.CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));

                    var json_ = Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings);
                    var content_ = new System.Net.Http.StringContent(json_);
                    content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new System.Net.Http.HttpMethod("PUT");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Empresa/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture)));

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        var status_ = ((int)response_.StatusCode).ToString();
                        if (status_ == "200")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<EmpresaDto>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == "302")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "400")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "401")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "403")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "410")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "412")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "422")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "423")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "424")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "500")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }

        /// <summary>CONSULTA EMPRESA PELO ID</summary>
        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException">O recurso solicitado nÃ£o existe.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
        public virtual System.Threading.Tasks.Task<EmpresaDto?> EmpresaGetAsync(System.Guid id, object? domain)
        {
            return EmpresaGetAsync(id, domain, System.Threading.CancellationToken.None);
        }

        /// <summary>CONSULTA EMPRESA PELO ID</summary>
        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException">O recurso solicitado nÃ£o existe.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
#pragma warning disable IDE1006 // Naming Styles
        public virtual async System.Threading.Tasks.Task<EmpresaDto?> EmpresaGetAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken)
#pragma warning restore IDE1006 // Naming Styles
        {
            var client_ = await base.CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));

                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Empresa/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture)));

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        var status_ = ((int)response_.StatusCode).ToString();
                        if (status_ == "200")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<EmpresaDto>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == "204")
                        {
                            return null;
                        }
                        else
                        if (status_ == "302")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "400")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "401")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "403")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "410")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "412")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "422")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "423")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "424")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "500")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }

        /// <summary>DELETA UMA EMPRESA</summary>
        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException">O recurso solicitado nÃ£o existe.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
        public virtual System.Threading.Tasks.Task EmpresaDeleteAsync(System.Guid id, object domain)
        {
            return EmpresaDeleteAsync(id, domain, System.Threading.CancellationToken.None);
        }

        /// <summary>DELETA UMA EMPRESA</summary>
        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException">O recurso solicitado nÃ£o existe.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
#pragma warning disable IDE1006 // Naming Styles
        public virtual async System.Threading.Tasks.Task EmpresaDeleteAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken)
#pragma warning restore IDE1006 // Naming Styles
        {
            var client_ = await base.CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));

                    request_.Method = new System.Net.Http.HttpMethod("DELETE");

                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Empresa/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture)));

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        var status_ = ((int)response_.StatusCode).ToString();
                        if (status_ == "200")
                        {
                            return;
                        }
                        else
                        if (status_ == "204")
                        {
                            return;
                        }
                        else
                        if (status_ == "302")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "400")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "401")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "403")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "410")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "412")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "422")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "423")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "424")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "500")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }

        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException">O recurso solicitado nÃ£o existe.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
        public virtual System.Threading.Tasks.Task GeolocalizacaoAsync(System.Guid id, object domain, AtualizarLatLongRequest body)
        {
            return GeolocalizacaoAsync(id, domain, body, System.Threading.CancellationToken.None);
        }

        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException">O recurso solicitado nÃ£o existe.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
#pragma warning disable IDE1006 // Naming Styles
        public virtual async System.Threading.Tasks.Task GeolocalizacaoAsync(System.Guid id, object domain, AtualizarLatLongRequest body, System.Threading.CancellationToken cancellationToken)
#pragma warning restore IDE1006 // Naming Styles
        {
            var client_ = await base.CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));

                    var json_ = Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings);
                    var content_ = new System.Net.Http.StringContent(json_);
                    content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new System.Net.Http.HttpMethod("PUT");

                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Empresa/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture)));
                    urlBuilder_.Append("/geolocalizacao");

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        var status_ = ((int)response_.StatusCode).ToString();
                        if (status_ == "200")
                        {
                            return;
                        }
                        else
                        if (status_ == "202")
                        {
                            return;
                        }
                        else
                        if (status_ == "302")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "400")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "401")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "403")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "410")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "412")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "422")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "423")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "424")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "500")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }

        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException">O recurso solicitado nÃ£o existe.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
        public virtual System.Threading.Tasks.Task<bool> ExisteAsync(string cpfcnpj, System.Guid sistemaId, object domain)
        {
            return ExisteAsync(cpfcnpj, sistemaId, domain, System.Threading.CancellationToken.None);
        }

        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException">O recurso solicitado nÃ£o existe.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
#pragma warning disable IDE1006 // Naming Styles
        public virtual async System.Threading.Tasks.Task<bool> ExisteAsync(string cpfcnpj, System.Guid sistemaId, object domain, System.Threading.CancellationToken cancellationToken)
#pragma warning restore IDE1006 // Naming Styles
        {
            var client_ = await base.CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));

                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Empresa/existe");
                    urlBuilder_.Append('?');
                    if (cpfcnpj != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("cpfcnpj")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(cpfcnpj, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    urlBuilder_.Append(System.Uri.EscapeDataString("sistemaId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(sistemaId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Length--;

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        var status_ = ((int)response_.StatusCode).ToString();
                        if (status_ == "200")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<bool>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == "204")
                        {
                            return false;
                        }
                        else
                        if (status_ == "302")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "400")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "401")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "403")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "410")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "412")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "422")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "423")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "424")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "500")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }

        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException">O recurso solicitado nÃ£o existe.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
        public virtual System.Threading.Tasks.Task<UsuarioEmailResponse?> AdministradorAsync(string cpfcnpj, object domain)
        {
            return AdministradorAsync(cpfcnpj, domain, System.Threading.CancellationToken.None);
        }

        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException">O recurso solicitado nÃ£o existe.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
#pragma warning disable IDE1006 // Naming Styles
        public virtual async System.Threading.Tasks.Task<UsuarioEmailResponse?> AdministradorAsync(string cpfcnpj, object domain, System.Threading.CancellationToken cancellationToken)
#pragma warning restore IDE1006 // Naming Styles
        {
            if (cpfcnpj == null)
                throw new System.ArgumentNullException("cpfcnpj");

            var client_ = await base.CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));

                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Empresa/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(cpfcnpj, System.Globalization.CultureInfo.InvariantCulture)));
                    urlBuilder_.Append("/administrador");

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        var status_ = ((int)response_.StatusCode).ToString();
                        if (status_ == "200")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<UsuarioEmailResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == "204")
                        {
                            return null;
                        }
                        else
                        if (status_ == "302")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "400")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "401")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "403")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "410")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "412")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "422")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "423")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "424")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "500")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }

        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException">O recurso solicitado nÃ£o existe.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
        public virtual System.Threading.Tasks.Task ConfiguracaoPutAsync(System.Guid empresaId, object domain, System.Collections.Generic.IEnumerable<ConfiguracaoResumidoDto> body)
        {
            return ConfiguracaoPutAsync(empresaId, domain, body, System.Threading.CancellationToken.None);
        }

        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException">O recurso solicitado nÃ£o existe.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
#pragma warning disable IDE1006 // Naming Styles
        public virtual async System.Threading.Tasks.Task ConfiguracaoPutAsync(System.Guid empresaId, object domain, System.Collections.Generic.IEnumerable<ConfiguracaoResumidoDto> body, System.Threading.CancellationToken cancellationToken)
#pragma warning restore IDE1006 // Naming Styles
        {
            var client_ = await base.CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));

                    var json_ = Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings);
                    var content_ = new System.Net.Http.StringContent(json_);
                    content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new System.Net.Http.HttpMethod("PUT");

                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Empresa/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(empresaId, System.Globalization.CultureInfo.InvariantCulture)));
                    urlBuilder_.Append("/Configuracao");

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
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
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "400")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "401")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "403")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "410")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "412")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "422")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "423")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "424")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "500")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }

        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException">O recurso solicitado nÃ£o existe.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ConfiguracaoResumidoDto>?> ConfiguracaoGetAsync(System.Guid empresaId, string? grupo, object domain)
        {
            return ConfiguracaoGetAsync(empresaId, grupo, domain, System.Threading.CancellationToken.None);
        }

        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException">O recurso solicitado nÃ£o existe.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
#pragma warning disable IDE1006 // Naming Styles
        public virtual async System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ConfiguracaoResumidoDto>?> ConfiguracaoGetAsync(System.Guid empresaId, string? grupo, object domain, System.Threading.CancellationToken cancellationToken)
#pragma warning restore IDE1006 // Naming Styles
        {
            var client_ = await base.CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));

                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Empresa/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(empresaId, System.Globalization.CultureInfo.InvariantCulture)));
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
                        var headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        var status_ = ((int)response_.StatusCode).ToString();
                        if (status_ == "200")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<System.Collections.Generic.ICollection<ConfiguracaoResumidoDto>?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == "204")
                        {
                            return null;
                        }
                        else
                        if (status_ == "302")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "400")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "401")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "403")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "410")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "412")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "422")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "423")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "424")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "500")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }

        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException">O recurso solicitado nÃ£o existe.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
        public virtual System.Threading.Tasks.Task<ConfiguracaoResumidoDto?> ConfiguracaoGetAsync(System.Guid empresaId, int codigo, object domain)
        {
            return ConfiguracaoGetAsync(empresaId, codigo, domain, System.Threading.CancellationToken.None);
        }

        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException">O recurso solicitado nÃ£o existe.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
#pragma warning disable IDE1006 // Naming Styles
        public virtual async System.Threading.Tasks.Task<ConfiguracaoResumidoDto?> ConfiguracaoGetAsync(System.Guid empresaId, int codigo, object domain, System.Threading.CancellationToken cancellationToken)
#pragma warning restore IDE1006 // Naming Styles
        {
            var client_ = await base.CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));

                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Empresa/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(empresaId, System.Globalization.CultureInfo.InvariantCulture)));
                    urlBuilder_.Append("/Configuracao/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(codigo, System.Globalization.CultureInfo.InvariantCulture)));

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        var status_ = ((int)response_.StatusCode).ToString();
                        if (status_ == "200")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<ConfiguracaoResumidoDto>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == "204")
                        {
                            return null;
                        }
                        else
                        if (status_ == "302")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "400")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "401")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "403")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "410")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "412")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "422")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "423")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "424")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "500")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }

        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException">O recurso solicitado nÃ£o existe.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ConfiguracaoCompletoResponse>?> DetalhadoAsync(System.Guid empresaId, string? grupo, object domain)
        {
            return DetalhadoAsync(empresaId, grupo, domain, System.Threading.CancellationToken.None);
        }

        /// <returns>SUCESSO</returns>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexBaseException">NÃ£o foi possivel realizar a operaÃ§Ã£o.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException">O recurso solicitado nÃ£o existe.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexLockedException">O recurso solicitado estÃ¡ bloqueado.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexAuthException">Cabecalho de autorizaÃ§Ã£o faltante, revise se o cabecalho X-Authorization foi enviado na chamada.</exception>
        /// <exception cref="global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException">Sua conta nÃ£o tem acesso ao recurso solicitado.</exception>
#pragma warning disable IDE1006 // Naming Styles
        public virtual async System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ConfiguracaoCompletoResponse>?> DetalhadoAsync(System.Guid empresaId, string? grupo, object domain, System.Threading.CancellationToken cancellationToken)
#pragma warning restore IDE1006 // Naming Styles
        {
            var client_ = await base.CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));

                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Empresa/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(empresaId, System.Globalization.CultureInfo.InvariantCulture)));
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
                        var headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        var status_ = ((int)response_.StatusCode).ToString();
                        if (status_ == "200")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<System.Collections.Generic.ICollection<ConfiguracaoCompletoResponse>?>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == "204")
                        {
                            return null;
                        }
                        else
                        if (status_ == "302")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "400")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "401")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "403")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "410")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "412")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "422")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "423")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "424")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                              throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                        }
                        else
                        if (status_ == "500")
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
#if NET6_0_OR_GREATER
            return content.ReadAsStringAsync(cancellationToken);
#else
            return content.ReadAsStringAsync();
#endif
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private static System.Threading.Tasks.Task<System.IO.Stream> ReadAsStreamAsync(System.Net.Http.HttpContent content, System.Threading.CancellationToken cancellationToken)
        {
#if NET6_0_OR_GREATER
            return content.ReadAsStreamAsync(cancellationToken);
#else
            return content.ReadAsStreamAsync();
#endif
        }

        public bool ReadResponseAsString { get; set; }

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
                    return new ObjectResponseResult<T>(typedBody!, responseText);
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
                        return new ObjectResponseResult<T>(typedBody!, string.Empty);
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
                var array = System.Linq.Enumerable.Cast<object>((System.Array)value);
                return string.Join(",", System.Linq.Enumerable.Select(array, o => ConvertToString((object)o, cultureInfo)));
            }

            var result = System.Convert.ToString(value, cultureInfo);
            return result == null ? "" : result;
        }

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
    }

}
