
namespace Callebex.Master.Client
{
	#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended."
	#pragma warning disable 114 // Disable "CS0114 '{derivedDto}.RaisePropertyChanged(String)' hides inherited member 'dtoBase.RaisePropertyChanged(String)'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword."
	#pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
	#pragma warning disable 612 // Disable "CS0612 '...' is obsolete"
	#pragma warning disable 1573 // Disable "CS1573 Parameter '...' has no matching param tag in the XML comment for ...
	#pragma warning disable 1591 // Disable "CS1591 Missing XML comment for publicly visible type or member ..."
	#pragma warning disable 8073 // Disable "CS8073 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
	[System.CodeDom.Compiler.GeneratedCode("NSwag", "13.20.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v12.0.0.0))")]
	public class EmpresaContaBancariaVinculoClient : Callebex.Base.Client.CallebexApiClient, IEmpresaContaBancariaVinculoClient
	{
        private System.Lazy<Newtonsoft.Json.JsonSerializerSettings> _settings;

        public EmpresaContaBancariaVinculoClient()
        {
            _settings = new System.Lazy<Newtonsoft.Json.JsonSerializerSettings>(CreateSerializerSettings, true);
        }

        private Newtonsoft.Json.JsonSerializerSettings CreateSerializerSettings()
        {
            var settings = new Newtonsoft.Json.JsonSerializerSettings();
            
            return settings;
        }

        protected Newtonsoft.Json.JsonSerializerSettings JsonSerializerSettings { get { return _settings.Value; } }


		/// <returns>OK</returns>
		public virtual System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1.ContaBancariaVinculoDto> VinculoPostAsync(System.Guid empresaId, System.Guid contaBancariaId, object domain, Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1.ContaBancariaVinculoDto body)
		{
			return VinculoPostAsync(empresaId, contaBancariaId, domain, body, System.Threading.CancellationToken.None);
		}

		/// <returns>OK</returns>
		public virtual async System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1.ContaBancariaVinculoDto> VinculoPostAsync(System.Guid empresaId, System.Guid contaBancariaId, object domain, Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1.ContaBancariaVinculoDto body, System.Threading.CancellationToken cancellationToken)
		{
			var urlBuilder_ = new System.Text.StringBuilder();
            urlBuilder_.Append("api/v3/empresa/{empresaId}/conta-bancaria/{contaBancariaId}/vinculo");
            urlBuilder_.Replace("{empresaId}", System.Uri.EscapeDataString(ConvertToString(empresaId, System.Globalization.CultureInfo.InvariantCulture)));
            urlBuilder_.Replace("{contaBancariaId}", System.Uri.EscapeDataString(ConvertToString(contaBancariaId, System.Globalization.CultureInfo.InvariantCulture)));

			var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
			var disposeClient_ = true;
			try
			{
				using (var request_ = new System.Net.Http.HttpRequestMessage())
				{
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));

                    var content_ = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body, _settings.Value));
                    content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json-patch+json");
                    request_.Content = content_;
                    request_.Method = new System.Net.Http.HttpMethod("POST");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("text/plain"));
                    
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
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                            
						}
						else
						if (status_ == "403") 
						{
			                var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) 
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                            
						}
						else
						if (status_ == "410") 
						{
			                var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) 
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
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
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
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
						if (status_ == "200") 
						{
			                var objectResponse_ = await ReadObjectResponseAsync<Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1.ContaBancariaVinculoDto>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            else
                                return objectResponse_.Object;
						}
						else
						{
							var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
							throw new Callebex.Shared.Model.API.Exception.ResponseException("The HTTP status code of the response was not expected (" + (int)response_.StatusCode + ").", (int)response_.StatusCode, responseData_, headers_, null);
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
		public virtual System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1.ContaBancariaVinculoListResponse> VinculoGetAsync(System.Guid empresaId, System.Guid contaBancariaId, System.Nullable<int> page, System.Nullable<int> pageSize, object domain)
		{
			return VinculoGetAsync(empresaId, contaBancariaId, page, pageSize, domain, System.Threading.CancellationToken.None);
		}

		/// <returns>OK</returns>
		public virtual async System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1.ContaBancariaVinculoListResponse> VinculoGetAsync(System.Guid empresaId, System.Guid contaBancariaId, System.Nullable<int> page, System.Nullable<int> pageSize, object domain, System.Threading.CancellationToken cancellationToken)
		{
			var urlBuilder_ = new System.Text.StringBuilder();
            urlBuilder_.Append("api/v3/empresa/{empresaId}/conta-bancaria/{contaBancariaId}/vinculo?");
            urlBuilder_.Replace("{empresaId}", System.Uri.EscapeDataString(ConvertToString(empresaId, System.Globalization.CultureInfo.InvariantCulture)));
            urlBuilder_.Replace("{contaBancariaId}", System.Uri.EscapeDataString(ConvertToString(contaBancariaId, System.Globalization.CultureInfo.InvariantCulture)));
            if (page != null)
            {
                urlBuilder_.Append(System.Uri.EscapeDataString("Page") + "=").Append(System.Uri.EscapeDataString(ConvertToString(page, System.Globalization.CultureInfo.InvariantCulture))).Append("&");
            }
            if (pageSize != null)
            {
                urlBuilder_.Append(System.Uri.EscapeDataString("PageSize") + "=").Append(System.Uri.EscapeDataString(ConvertToString(pageSize, System.Globalization.CultureInfo.InvariantCulture))).Append("&");
            }
            urlBuilder_.Length--;

			var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
			var disposeClient_ = true;
			try
			{
				using (var request_ = new System.Net.Http.HttpRequestMessage())
				{
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));

                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("text/plain"));
                    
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
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                            
						}
						else
						if (status_ == "403") 
						{
			                var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) 
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                            
						}
						else
						if (status_ == "410") 
						{
			                var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) 
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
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
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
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
						if (status_ == "200") 
						{
			                var objectResponse_ = await ReadObjectResponseAsync<Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1.ContaBancariaVinculoListResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                return null;
                            }
                            else
                                return objectResponse_.Object;
						}
						else
						{
							var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
							throw new Callebex.Shared.Model.API.Exception.ResponseException("The HTTP status code of the response was not expected (" + (int)response_.StatusCode + ").", (int)response_.StatusCode, responseData_, headers_, null);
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

		public virtual System.Threading.Tasks.Task VinculoDeleteAsync(System.Guid empresaId, System.Guid contaBancariaId, System.Guid id, object domain)
		{
			return VinculoDeleteAsync(empresaId, contaBancariaId, id, domain, System.Threading.CancellationToken.None);
		}

		/// <returns>OK</returns>
		public virtual async System.Threading.Tasks.Task VinculoDeleteAsync(System.Guid empresaId, System.Guid contaBancariaId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken)
		{
			var urlBuilder_ = new System.Text.StringBuilder();
            urlBuilder_.Append("api/v3/empresa/{empresaId}/conta-bancaria/{contaBancariaId}/vinculo/{id}");
            urlBuilder_.Replace("{empresaId}", System.Uri.EscapeDataString(ConvertToString(empresaId, System.Globalization.CultureInfo.InvariantCulture)));
            urlBuilder_.Replace("{contaBancariaId}", System.Uri.EscapeDataString(ConvertToString(contaBancariaId, System.Globalization.CultureInfo.InvariantCulture)));
            urlBuilder_.Replace("{id}", System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture)));

			var client_ = await CreateHttpClientAsync(cancellationToken).ConfigureAwait(false);
			var disposeClient_ = true;
			try
			{
				using (var request_ = new System.Net.Http.HttpRequestMessage())
				{
                    if (domain != null)
                        request_.Headers.TryAddWithoutValidation("Domain", ConvertToString(domain, System.Globalization.CultureInfo.InvariantCulture));

                    request_.Method = new System.Net.Http.HttpMethod("DELETE");
                    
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
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                            
						}
						else
						if (status_ == "403") 
						{
			                var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) 
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
                            }
                            throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, objectResponse_.Object);
                            
						}
						else
						if (status_ == "410") 
						{
			                var objectResponse_ = await ReadObjectResponseAsync<Callebex.Tools.Core.CallebexException.CallebexProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) 
                            {
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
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
                                throw new Callebex.Tools.Core.CallebexException.CallebexBaseException((int)response_.StatusCode, "Nao foi possivel definir o objeto de retorno");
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
						if (status_ == "204") 
						{
							
							return;
						}
						else
						if (status_ == "200") 
						{
							
							return;
						}
						else
						{
							var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
							throw new Callebex.Shared.Model.API.Exception.ResponseException("The HTTP status code of the response was not expected (" + (int)response_.StatusCode + ").", (int)response_.StatusCode, responseData_, headers_, null);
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
                return new ObjectResponseResult<T>(default (T), string.Empty);
            }

            if (ReadResponseAsString)
            {
                var responseText = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                try
                {
                    var typedBody = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(responseText, JsonSerializerSettings);
                    return new ObjectResponseResult<T>(typedBody, responseText);
                }
                catch (Newtonsoft.Json.JsonException exception)
                {
                    var message = "Could not deserialize the response body string as " + typeof(T).FullName + ".";
                    throw new Callebex.Shared.Model.API.Exception.ResponseException(message, (int)response.StatusCode, responseText, headers, exception);
                }
            }
            else
            {
                try
                {
                    using (var responseStream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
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
                    throw new Callebex.Shared.Model.API.Exception.ResponseException(message, (int)response.StatusCode, string.Empty, headers, exception);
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
            else if (value != null && value.GetType().IsArray)
            {
                var array = System.Linq.Enumerable.OfType<object>((System.Array) value);
                return string.Join(",", System.Linq.Enumerable.Select(array, o => ConvertToString(o, cultureInfo)));
            }

            var result = System.Convert.ToString(value, cultureInfo);
            return result == null ? "" : result;
        }
	}

#pragma warning restore  108
#pragma warning restore  114
#pragma warning restore  472
#pragma warning restore  612
#pragma warning restore 1573
#pragma warning restore 1591
#pragma warning restore 8073
}
