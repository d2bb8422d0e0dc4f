using System;

#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended." when an extension method extends a dto with the same name
#pragma warning disable 1591

namespace Callebex.Master.Client
{
    using Callebex.Shared.Model.API.Master.EmpresaHorario.V2;
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class EmpresaHorarioClient : global::Callebex.Shared.Client.CallebexApiClient, global::Callebex.Master.Client.IEmpresaHorarioClient
    {
        private global::Newtonsoft.Json.JsonSerializerSettings _instanceSettings;

        private static System.Lazy<global::Newtonsoft.Json.JsonSerializerSettings> _settings = new System.Lazy<global::Newtonsoft.Json.JsonSerializerSettings>(CreateSerializerSettings, true);

        public EmpresaHorarioClient()
        {
        }

        private static global::Newtonsoft.Json.JsonSerializerSettings CreateSerializerSettings()
        {
            var settings = new global::Newtonsoft.Json.JsonSerializerSettings();
            return settings;
        }

        protected global::Newtonsoft.Json.JsonSerializerSettings JsonSerializerSettings { get { return _instanceSettings ?? _settings.Value; } }

        /// <summary>Busca paginada de horários</summary>
        public virtual System.Threading.Tasks.Task<global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorariosResponse> HorarioGetAsync(System.Guid empresaId, global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.TipoEmpresaHorarioStatusEnum? status, global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.TipoEmpresaHorarioEnum? tipo, int? page, int? pageSize, object domain)
        {
            return HorarioGetAsync(empresaId, status, tipo, page, pageSize, domain, System.Threading.CancellationToken.None);
        }

        /// <summary>Busca paginada de horários</summary>
        public virtual async System.Threading.Tasks.Task<global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorariosResponse> HorarioGetAsync(System.Guid empresaId, global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.TipoEmpresaHorarioStatusEnum? status, global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.TipoEmpresaHorarioEnum? tipo, int? page, int? pageSize, object domain, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {

                using (var request_ = new global::System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, global::System.Globalization.CultureInfo.InvariantCulture));

                    request_.Method = new global::System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(global::System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));


                    var urlBuilder_ = new global::System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Empresa/").Append(global::System.Uri.EscapeDataString(ConvertToString(empresaId, global::System.Globalization.CultureInfo.InvariantCulture))).Append("/Horario");
                    urlBuilder_.Append('?');
                    if (status != null)
                    {
                        urlBuilder_.Append(global::System.Uri.EscapeDataString("Status")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(status, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (tipo != null)
                    {
                        urlBuilder_.Append(global::System.Uri.EscapeDataString("Tipo")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(tipo, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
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

                    var response_ = await client_.SendAsync(request_, global::System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.IEnumerable<string>>();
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
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorariosResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                var ret_default_ = default(global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorariosResponse);
                                
                                return ret_default_;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 204)
                        {
                            var ret_default_ = default(global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorariosResponse);
                            
                            return ret_default_;
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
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

        /// <summary>Cria um horário</summary>
        public virtual System.Threading.Tasks.Task<global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDto> HorarioPostAsync(System.Guid empresaId, object domain, global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDto body)
        {
            return HorarioPostAsync(empresaId, domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>Cria um horário</summary>
        public virtual async System.Threading.Tasks.Task<global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDto> HorarioPostAsync(System.Guid empresaId, object domain, global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDto body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {

                using (var request_ = new global::System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, global::System.Globalization.CultureInfo.InvariantCulture));

                    var content_ = new global::System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings));
                    content_.Headers.ContentType = global::System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new global::System.Net.Http.HttpMethod("POST");
                    request_.Headers.Accept.Add(global::System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));


                    var urlBuilder_ = new global::System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Empresa/").Append(global::System.Uri.EscapeDataString(ConvertToString(empresaId, global::System.Globalization.CultureInfo.InvariantCulture))).Append("/Horario");

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new global::System.Uri(url_, global::System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, global::System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.IEnumerable<string>>();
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
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDto>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                var ret_default_ = default(global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDto);
                                
                                return ret_default_;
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
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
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

        /// <summary>Busca um horário de uma empresa</summary>
        public virtual System.Threading.Tasks.Task<global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDto> HorarioGetAsync(System.Guid empresaId, System.Guid id, object domain)
        {
            return HorarioGetAsync(empresaId, id, domain, System.Threading.CancellationToken.None);
        }

        /// <summary>Busca um horário de uma empresa</summary>
        public virtual async System.Threading.Tasks.Task<global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDto> HorarioGetAsync(System.Guid empresaId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {

                using (var request_ = new global::System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, global::System.Globalization.CultureInfo.InvariantCulture));

                    request_.Method = new global::System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(global::System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));


                    var urlBuilder_ = new global::System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Empresa/").Append(global::System.Uri.EscapeDataString(ConvertToString(empresaId, global::System.Globalization.CultureInfo.InvariantCulture))).Append("/Horario/").Append(global::System.Uri.EscapeDataString(ConvertToString(id, global::System.Globalization.CultureInfo.InvariantCulture)));

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new global::System.Uri(url_, global::System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, global::System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.IEnumerable<string>>();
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
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDto>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                var ret_default_ = default(global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDto);
                                
                                return ret_default_;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 204)
                        {
                            var ret_default_ = default(global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDto);
                            
                            return ret_default_;
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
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

        /// <summary>Atualiza um horário da empresa</summary>
        public virtual System.Threading.Tasks.Task HorarioPutAsync(System.Guid empresaId, System.Guid id, object domain, global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDto body)
        {
            return HorarioPutAsync(empresaId, id, domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>Atualiza um horário da empresa</summary>
        public virtual async System.Threading.Tasks.Task HorarioPutAsync(System.Guid empresaId, System.Guid id, object domain, global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDto body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {

                using (var request_ = new global::System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, global::System.Globalization.CultureInfo.InvariantCulture));

                    var content_ = new global::System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings));
                    content_.Headers.ContentType = global::System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new global::System.Net.Http.HttpMethod("PUT");

                    var urlBuilder_ = new global::System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Empresa/").Append(global::System.Uri.EscapeDataString(ConvertToString(empresaId, global::System.Globalization.CultureInfo.InvariantCulture))).Append("/Horario/").Append(global::System.Uri.EscapeDataString(ConvertToString(id, global::System.Globalization.CultureInfo.InvariantCulture)));

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new global::System.Uri(url_, global::System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, global::System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.IEnumerable<string>>();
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
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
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

        /// <summary>Exclui um horário da empresa</summary>
        public virtual System.Threading.Tasks.Task HorarioDeleteAsync(System.Guid empresaId, System.Guid id, object domain)
        {
            return HorarioDeleteAsync(empresaId, id, domain, System.Threading.CancellationToken.None);
        }

        /// <summary>Exclui um horário da empresa</summary>
        public virtual async System.Threading.Tasks.Task HorarioDeleteAsync(System.Guid empresaId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {

                using (var request_ = new global::System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, global::System.Globalization.CultureInfo.InvariantCulture));

                    request_.Method = new global::System.Net.Http.HttpMethod("DELETE");


                    var urlBuilder_ = new global::System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Empresa/").Append(global::System.Uri.EscapeDataString(ConvertToString(empresaId, global::System.Globalization.CultureInfo.InvariantCulture))).Append("/Horario/").Append(global::System.Uri.EscapeDataString(ConvertToString(id, global::System.Globalization.CultureInfo.InvariantCulture)));

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new global::System.Uri(url_, global::System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, global::System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.IEnumerable<string>>();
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
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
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

        /// <summary>Busca os dias de um horário</summary>
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDiaDto>> DiaGetAsync(System.Guid empresaId, System.Guid horarioId, object domain)
        {
            return DiaGetAsync(empresaId, horarioId, domain, System.Threading.CancellationToken.None);
        }

        /// <summary>Busca os dias de um horário</summary>
        public virtual async System.Threading.Tasks.Task<System.Collections.Generic.ICollection<global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDiaDto>> DiaGetAsync(System.Guid empresaId, System.Guid horarioId, object domain, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {

                using (var request_ = new global::System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, global::System.Globalization.CultureInfo.InvariantCulture));

                    request_.Method = new global::System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(global::System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));


                    var urlBuilder_ = new global::System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Empresa/").Append(global::System.Uri.EscapeDataString(ConvertToString(empresaId, global::System.Globalization.CultureInfo.InvariantCulture))).Append("/Horario/").Append(global::System.Uri.EscapeDataString(ConvertToString(horarioId, global::System.Globalization.CultureInfo.InvariantCulture))).Append("/Dia");

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new global::System.Uri(url_, global::System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, global::System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.IEnumerable<string>>();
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
                            var objectResponse_ = await ReadObjectResponseAsync<System.Collections.Generic.ICollection<Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDiaDto>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                var ret_default_ = default(System.Collections.Generic.ICollection<Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDiaDto>);
                                
                                return ret_default_;
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 204)
                        {
                            var ret_default_ = default(System.Collections.Generic.ICollection<Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDiaDto>);
                            
                            return ret_default_;
                        }
                        else
                        if (status_ == 302)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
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

        /// <summary>Cria um dia em um horário</summary>
        public virtual System.Threading.Tasks.Task DiaPostAsync(System.Guid empresaId, System.Guid horarioId, object domain, global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDiaDto body)
        {
            return DiaPostAsync(empresaId, horarioId, domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>Cria um dia em um horário</summary>
        public virtual async System.Threading.Tasks.Task DiaPostAsync(System.Guid empresaId, System.Guid horarioId, object domain, global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDiaDto body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {

                using (var request_ = new global::System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, global::System.Globalization.CultureInfo.InvariantCulture));

                    var content_ = new global::System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings));
                    content_.Headers.ContentType = global::System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new global::System.Net.Http.HttpMethod("POST");

                    var urlBuilder_ = new global::System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Empresa/").Append(global::System.Uri.EscapeDataString(ConvertToString(empresaId, global::System.Globalization.CultureInfo.InvariantCulture))).Append("/Horario/").Append(global::System.Uri.EscapeDataString(ConvertToString(horarioId, global::System.Globalization.CultureInfo.InvariantCulture))).Append("/Dia");

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new global::System.Uri(url_, global::System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, global::System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.IEnumerable<string>>();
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
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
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

        /// <summary>Atualiza um dia em um horário</summary>
        public virtual System.Threading.Tasks.Task DiaPutAsync(System.Guid empresaId, System.Guid horarioId, System.Guid id, object domain, global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDiaDto body)
        {
            return DiaPutAsync(empresaId, horarioId, id, domain, body, System.Threading.CancellationToken.None);
        }

        /// <summary>Atualiza um dia em um horário</summary>
        public virtual async System.Threading.Tasks.Task DiaPutAsync(System.Guid empresaId, System.Guid horarioId, System.Guid id, object domain, global::Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDiaDto body, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {

                using (var request_ = new global::System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, global::System.Globalization.CultureInfo.InvariantCulture));

                    var content_ = new global::System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings));
                    content_.Headers.ContentType = global::System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new global::System.Net.Http.HttpMethod("PUT");

                    var urlBuilder_ = new global::System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Empresa/").Append(global::System.Uri.EscapeDataString(ConvertToString(empresaId, global::System.Globalization.CultureInfo.InvariantCulture))).Append("/Horario/").Append(global::System.Uri.EscapeDataString(ConvertToString(horarioId, global::System.Globalization.CultureInfo.InvariantCulture))).Append("/Dia/").Append(global::System.Uri.EscapeDataString(ConvertToString(id, global::System.Globalization.CultureInfo.InvariantCulture)));

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new global::System.Uri(url_, global::System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, global::System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.IEnumerable<string>>();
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
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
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

        /// <summary>Remove um dia de um horário</summary>
        public virtual System.Threading.Tasks.Task DiaDeleteAsync(System.Guid empresaId, System.Guid horarioId, System.Guid id, object domain)
        {
            return DiaDeleteAsync(empresaId, horarioId, id, domain, System.Threading.CancellationToken.None);
        }

        /// <summary>Remove um dia de um horário</summary>
        public virtual async System.Threading.Tasks.Task DiaDeleteAsync(System.Guid empresaId, System.Guid horarioId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
            var disposeClient_ = true;
            try
            {

                using (var request_ = new global::System.Net.Http.HttpRequestMessage())
                {
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, global::System.Globalization.CultureInfo.InvariantCulture));

                    request_.Method = new global::System.Net.Http.HttpMethod("DELETE");


                    var urlBuilder_ = new global::System.Text.StringBuilder();
                    urlBuilder_.Append("api/v3/Empresa/").Append(global::System.Uri.EscapeDataString(ConvertToString(empresaId, global::System.Globalization.CultureInfo.InvariantCulture))).Append("/Horario/").Append(global::System.Uri.EscapeDataString(ConvertToString(horarioId, global::System.Globalization.CultureInfo.InvariantCulture))).Append("/Dia/").Append(global::System.Uri.EscapeDataString(ConvertToString(id, global::System.Globalization.CultureInfo.InvariantCulture)));

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new global::System.Uri(url_, global::System.UriKind.RelativeOrAbsolute);

                    var response_ = await client_.SendAsync(request_, global::System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.IEnumerable<string>>();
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
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 401)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexAuthException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexForbiddenException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 410)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexNotFoundException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 412)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 422)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 423)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexLockedException();
                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 424)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<global::Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_, "Nao foi possivel definir o objeto de retorno");

                            }
                            throw new global::Callebex.Tools.Core.CallebexException.CallebexBaseException(status_,objectResponse_.Object);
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

        public bool ReadResponseAsString { get; set; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private static System.Threading.Tasks.Task<string> ReadAsStringAsync(global::System.Net.Http.HttpContent content, System.Threading.CancellationToken cancellationToken)
        {
        #if NET5_0_OR_GREATER || NETSTANDARD2_1
            return content.ReadAsStringAsync(cancellationToken);
        #else
            return content.ReadAsStringAsync();
        #endif
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private static System.Threading.Tasks.Task<System.IO.Stream> ReadAsStreamAsync(global::System.Net.Http.HttpContent content, System.Threading.CancellationToken cancellationToken)
        {
        #if NET5_0_OR_GREATER || NETSTANDARD2_1
            return content.ReadAsStreamAsync(cancellationToken);
        #else
            return content.ReadAsStreamAsync();
        #endif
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
                    throw new global::Callebex.Shared.Client.ResponseException(message, (int)response.StatusCode, responseText, headers, exception);
                }
            }
            else
            {
                try
                {
                    using (var responseStream = await ReadAsStreamAsync(response.Content, cancellationToken).ConfigureAwait(false))
                    using (var streamReader = new global::System.IO.StreamReader(responseStream))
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

        private string ConvertToString(object value, global::System.Globalization.CultureInfo cultureInfo)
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

                    var converted = System.Convert.ToString(System.Convert.ChangeType(value, global::System.Enum.GetUnderlyingType(value.GetType()), cultureInfo));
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
                var array = (global::System.Array)value;
                var builder = new global::System.Text.StringBuilder();
                for (int i = 0; i < array.Length; i++)
                {
                    if (i > 0) {
                        builder.Append(',');
                    }
                    builder.Append(ConvertToString(array.GetValue(i), cultureInfo));
                }

                return builder.ToString();
            }

            var result = System.Convert.ToString(value, cultureInfo);
            return result == null ? "" : result;
        }
    
    }
}

#pragma warning restore 108
#pragma warning restore 1591
