
namespace Callebex.Master.Client
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class PerfilClient : Callebex.Shared.Client.CallebexApiClient, IPerfilClient
    {
        private static System.Lazy<Newtonsoft.Json.JsonSerializerSettings> _settings = new System.Lazy<Newtonsoft.Json.JsonSerializerSettings>(CreateSerializerSettings, true);
        private Newtonsoft.Json.JsonSerializerSettings _instanceSettings;

        public PerfilClient()
        {
        }

        private static Newtonsoft.Json.JsonSerializerSettings CreateSerializerSettings()
        {
            var settings = new Newtonsoft.Json.JsonSerializerSettings();
            return settings;
        }

        protected Newtonsoft.Json.JsonSerializerSettings JsonSerializerSettings { get { return _instanceSettings ?? _settings.Value; } }

        /// <summary>
        /// Inserir um novo perfil.
        /// </summary>
        /// <param name="body">Objeto de perfil a ser criado.</param>
        /// <param name="domain"></param>
        /// <returns>Sucesso.</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilDto> PerfilPostAsync(object domain, Callebex.Shared.Model.API.Master.Perfil.V3.PerfilDto body)
        {
            return PerfilPostAsync(domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Inserir um novo perfil.
        /// </summary>
        /// <param name="body">Objeto de perfil a ser criado.</param>
        /// <param name="domain"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Sucesso.</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilDto> PerfilPostAsync(object domain, Callebex.Shared.Model.API.Master.Perfil.V3.PerfilDto body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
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
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Perfil");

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

                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilDto>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            else
                            {
                                return objectResponse_.Object;
                            }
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
                            var responseText_ = (response_.Content == null) ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new Callebex.Shared.Client.ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseText_, headers_, null);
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
        /// Retorna uma lista de Perfis.
        /// </summary>
        /// <param name="nome">Nome do Perfil</param>
        /// <param name="tipo">Tipo de Perfil</param>
        /// <param name="page">Página atual.</param>
        /// <param name="pageSize">Tamanho da página.</param>
        /// <param name="domain"></param>
        /// <returns>Sucesso.</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilListResponse> PerfilGetAsync(string nome, Callebex.Shared.Base.Enums.TipoPerfilEnum? tipo, int? page, int? pageSize, object domain)
        {
            return PerfilGetAsync(nome, tipo, page, pageSize, domain, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Retorna uma lista de Perfis.
        /// </summary>
        /// <param name="nome">Nome do Perfil</param>
        /// <param name="tipo">Tipo de Perfil</param>
        /// <param name="page">Página atual.</param>
        /// <param name="pageSize">Tamanho da página.</param>
        /// <param name="domain"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Sucesso.</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilListResponse> PerfilGetAsync(string nome, Callebex.Shared.Base.Enums.TipoPerfilEnum? tipo, int? page, int? pageSize, object domain, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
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
                    urlBuilder_.Append("api/v3/Perfil");
                    urlBuilder_.Append('?');
                    if (nome != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("Nome")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(nome, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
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

                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilListResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            else
                            {
                                return objectResponse_.Object;
                            }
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
                            var responseText_ = (response_.Content == null) ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new Callebex.Shared.Client.ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseText_, headers_, null);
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
        /// Atualizar o perfil pelo ID.
        /// </summary>
        /// <param name="id">Id do perfil</param>
        /// <param name="body">Objeto de perfil com os campos editados.</param>
        /// <param name="domain"></param>
        /// <returns>Sucesso.</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilDto> PerfilPutAsync(System.Guid id, object domain, Callebex.Shared.Model.API.Master.Perfil.V3.PerfilDto body)
        {
            return PerfilPutAsync(id, domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Atualizar o perfil pelo ID.
        /// </summary>
        /// <param name="id">Id do perfil</param>
        /// <param name="body">Objeto de perfil com os campos editados.</param>
        /// <param name="domain"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Sucesso.</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilDto> PerfilPutAsync(System.Guid id, object domain, Callebex.Shared.Model.API.Master.Perfil.V3.PerfilDto body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));

                    var content_ = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings));
                    content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new System.Net.Http.HttpMethod("PUT");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Perfil/");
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

                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilDto>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            else
                            {
                                return objectResponse_.Object;
                            }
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
                            var responseText_ = (response_.Content == null) ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new Callebex.Shared.Client.ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseText_, headers_, null);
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
        /// Retorna o Perfil pelo ID.
        /// </summary>
        /// <param name="id">Id do perfil</param>
        /// <param name="domain"></param>
        /// <returns>Sucesso.</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilResponse> PerfilGetAsync(System.Guid id, object domain)
        {
            return PerfilGetAsync(id, domain, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Retorna o Perfil pelo ID.
        /// </summary>
        /// <param name="id">Id do perfil</param>
        /// <param name="domain"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Sucesso.</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilResponse> PerfilGetAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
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
                    urlBuilder_.Append("api/v3/Perfil/");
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

                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            else
                            {
                                return objectResponse_.Object;
                            }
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
                            var responseText_ = (response_.Content == null) ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new Callebex.Shared.Client.ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseText_, headers_, null);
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
        /// Exclui um Perfil.
        /// </summary>
        /// <param name="id">Id do perfil.</param>
        /// <param name="domain"></param>
        /// <returns>Sucesso.</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task PerfilDeleteAsync(System.Guid id, object domain)
        {
            return PerfilDeleteAsync(id, domain, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Exclui um Perfil.
        /// </summary>
        /// <param name="id">Id do perfil.</param>
        /// <param name="domain"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Sucesso.</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task PerfilDeleteAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));
                    request_.Method = new System.Net.Http.HttpMethod("DELETE");

                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Perfil/");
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
                            var responseText_ = (response_.Content == null) ? null : await ReadAsStringAsync(response_.Content, cancellationToken).ConfigureAwait(false);
                            throw new Callebex.Shared.Client.ResponseException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseText_, headers_, null);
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
            #if NET5_0_OR_GREATER
            return content.ReadAsStringAsync(cancellationToken);
            #else
            return content.ReadAsStringAsync();
            #endif
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private static System.Threading.Tasks.Task<System.IO.Stream> ReadAsStreamAsync(System.Net.Http.HttpContent content, System.Threading.CancellationToken cancellationToken)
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
                var array = (System.Array)value;
                var valueArray = new string[array.Length];
                for (var i = 0; i < array.Length; i++)
                {
                    valueArray[i] = ConvertToString(array.GetValue(i), cultureInfo);
                }
                return string.Join(",", valueArray);
            }

            var result = System.Convert.ToString(value, cultureInfo);
            return result == null ? "" : result;
        }
    }
}
