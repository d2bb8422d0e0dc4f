using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace Callebex.Equipamento.Client
{
    [GeneratedCode("NSwag", "14.5.0.0 (NJsonSchema v11.4.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class EquipamentoClient : Callebex.Shared.Client.CallebexApiClient, IEquipamentoClient
    {
        private static Lazy<Newtonsoft.Json.JsonSerializerSettings> _settings = new Lazy<Newtonsoft.Json.JsonSerializerSettings>(CreateSerializerSettings);

        private Newtonsoft.Json.JsonSerializerSettings _instanceSettings;

        public EquipamentoClient()
        {
        }

        private static Newtonsoft.Json.JsonSerializerSettings CreateSerializerSettings()
        {
            var settings = new Newtonsoft.Json.JsonSerializerSettings();
            return settings;
        }

        protected Newtonsoft.Json.JsonSerializerSettings JsonSerializerSettings => _instanceSettings ?? _settings.Value;

        /// <summary>Lista Equipamentos de uma empresa.</summary>
        /// <param name="query">filtro string especial.</param>
        /// <param name="ids">filtro por Id.</param>
        /// <param name="page">pagina a ser carregada</param>
        /// <param name="pageSize">quantidade de registros por pagina</param>
        /// <returns>Success</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<Callebex.Shared.Model.API.Equipamento.EquipamentoDtoPaginadoResponse> EquipamentoGetAsync(System.Guid empresaId, string query, System.Collections.Generic.IEnumerable<System.Guid> ids, int? page, int? pageSize, object domain)
        {
            return EquipamentoGetAsync(empresaId, query, ids, page, pageSize, domain, System.Threading.CancellationToken.None);
        }

        /// <summary>Lista Equipamentos de uma empresa.</summary>
        /// <param name="query">filtro string especial.</param>
        /// <param name="ids">filtro por Id.</param>
        /// <param name="page">pagina a ser carregada</param>
        /// <param name="pageSize">quantidade de registros por pagina</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Success</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<Callebex.Shared.Model.API.Equipamento.EquipamentoDtoPaginadoResponse> EquipamentoGetAsync(System.Guid empresaId, string query, System.Collections.Generic.IEnumerable<System.Guid> ids, int? page, int? pageSize, object domain, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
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
                    urlBuilder_.Append("api/v1/empresa/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(empresaId, System.Globalization.CultureInfo.InvariantCulture)));
                    urlBuilder_.Append("/equipamento");
                    urlBuilder_.Append('?');
                    if (query != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("query")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(query, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (ids != null)
                    {
                        foreach (var item_ in ids) { urlBuilder_.Append(System.Uri.EscapeDataString("ids")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&'); }
                    }
                    if (page != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("page")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(page, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (pageSize != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("pageSize")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(pageSize, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    urlBuilder_.Length--;

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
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
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Shared.Model.API.Equipamento.EquipamentoDtoPaginadoResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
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
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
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
                        if (response_ != null)
                            response_.Dispose();
                    }
                }
            }
            finally
            {
                if (client_ != null)
                    client_.Dispose();
            }
        }

        /// <summary>Cadastra um Equipamento</summary>
        /// <returns>Equipamento</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<Callebex.Shared.Model.API.Equipamento.EquipamentoDTO> EquipamentoPostAsync(System.Guid empresaId, object domain, Callebex.Shared.Model.API.Equipamento.EquipamentoDTO body)
        {
            return EquipamentoPostAsync(empresaId, domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>Cadastra um Equipamento</summary>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Equipamento</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<Callebex.Shared.Model.API.Equipamento.EquipamentoDTO> EquipamentoPostAsync(System.Guid empresaId, object domain, Callebex.Shared.Model.API.Equipamento.EquipamentoDTO body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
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
                    request_.Method = new System.Net.Http.HttpMethod("POST");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v1/empresa/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(empresaId, System.Globalization.CultureInfo.InvariantCulture)));
                    urlBuilder_.Append("/equipamento");

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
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
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Shared.Model.API.Equipamento.EquipamentoDTO>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 204)
                        {
                            return default(Callebex.Shared.Model.API.Equipamento.EquipamentoDTO);
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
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
                        if (response_ != null)
                            response_.Dispose();
                    }
                }
            }
            finally
            {
                if (client_ != null)
                    client_.Dispose();
            }
        }

        /// <summary>Obtem um Equipamento</summary>
        /// <returns>Equipamento</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<Callebex.Shared.Model.API.Equipamento.EquipamentoDTO> EquipamentoGetAsync(System.Guid empresaId, System.Guid equipamentoId, object domain)
        {
            return EquipamentoGetAsync(empresaId, equipamentoId, domain, System.Threading.CancellationToken.None);
        }

        /// <summary>Obtem um Equipamento</summary>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Equipamento</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<Callebex.Shared.Model.API.Equipamento.EquipamentoDTO> EquipamentoGetAsync(System.Guid empresaId, System.Guid equipamentoId, object domain, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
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
                    urlBuilder_.Append("api/v1/empresa/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(empresaId, System.Globalization.CultureInfo.InvariantCulture)));
                    urlBuilder_.Append("/equipamento/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(equipamentoId, System.Globalization.CultureInfo.InvariantCulture)));

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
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
                            var objectResponse_ = await ReadObjectResponseAsync<Callebex.Shared.Model.API.Equipamento.EquipamentoDTO>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 204)
                        {
                            return default(Callebex.Shared.Model.API.Equipamento.EquipamentoDTO);
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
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
                        if (response_ != null)
                            response_.Dispose();
                    }
                }
            }
            finally
            {
                if (client_ != null)
                    client_.Dispose();
            }
        }

        /// <summary>Edita um Equipamento</summary>
        /// <returns>Equipamento atualizado com sucesso</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task EquipamentoPutAsync(System.Guid empresaId, System.Guid equipamentoId, object domain, Callebex.Shared.Model.API.Equipamento.EquipamentoDTO body)
        {
            return EquipamentoPutAsync(empresaId, equipamentoId, domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>Edita um Equipamento</summary>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Equipamento atualizado com sucesso</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task EquipamentoPutAsync(System.Guid empresaId, System.Guid equipamentoId, object domain, Callebex.Shared.Model.API.Equipamento.EquipamentoDTO body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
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
                    urlBuilder_.Append("api/v1/empresa/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(empresaId, System.Globalization.CultureInfo.InvariantCulture)));
                    urlBuilder_.Append("/equipamento/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(equipamentoId, System.Globalization.CultureInfo.InvariantCulture)));

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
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
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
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
                        if (response_ != null)
                            response_.Dispose();
                    }
                }
            }
            finally
            {
                if (client_ != null)
                    client_.Dispose();
            }
        }

        /// <summary>Remove um Equipamento</summary>
        /// <returns>Sucesso</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task EquipamentoDeleteAsync(System.Guid empresaId, System.Guid equipamentoId, object domain)
        {
            return EquipamentoDeleteAsync(empresaId, equipamentoId, domain, System.Threading.CancellationToken.None);
        }

        /// <summary>Remove um Equipamento</summary>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Sucesso</returns>
        /// <exception cref="Callebex.Shared.Client.ResponseException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task EquipamentoDeleteAsync(System.Guid empresaId, System.Guid equipamentoId, object domain, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));                        
                    }
                    request_.Method = new System.Net.Http.HttpMethod("DELETE");

                    var urlBuilder_ = new System.Text.StringBuilder();
                    urlBuilder_.Append("api/v1/empresa/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(empresaId, System.Globalization.CultureInfo.InvariantCulture)));
                    urlBuilder_.Append("/equipamento/");
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(equipamentoId, System.Globalization.CultureInfo.InvariantCulture)));

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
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
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
                            }
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");
                            }
                            else
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, objectResponse_.Object);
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
                        if (response_ != null)
                            response_.Dispose();
                    }
                }
            }
            finally
            {
                if (client_ != null)
                    client_.Dispose();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static System.Threading.Tasks.Task<string> ReadAsStringAsync(System.Net.Http.HttpContent content, System.Threading.CancellationToken cancellationToken)
        {
            return content.ReadAsStringAsync(cancellationToken);
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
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
                    var typedBody = JsonConvert.DeserializeObject<T>(responseText, JsonSerializerSettings);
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
                var array = System.Linq.Enumerable.Cast<object>((System.Array)value);
                return string.Join(",", System.Linq.Enumerable.Select(array, o => ConvertToString(o, cultureInfo)));
            }

            var result = System.Convert.ToString(value, cultureInfo);
            return result == null ? "" : result;
        }
    }
}
