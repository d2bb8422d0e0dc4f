/*
 * Creates API client subclasses through a static factory that sets the HttpClient name and the
 * factory taken from the service provider.
 */
using System;
using System.ComponentModel.Design;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;

namespace Callebex.Base.Client
{
	public class CallebexApiClient
	{
		private System.Net.Http.IHttpClientFactory ClientFactory;
		private string HttpClientName;

		protected Task<System.Net.Http.HttpClient> CreateHttpClientAsync(System.Threading.CancellationToken cancellationToken)
		{
			// Each call asks the factory for a client under the stored name and returns it as an
			// already completed task.
			return Task.FromResult(ClientFactory.CreateClient(HttpClientName));
		}

		/// <summary>
		/// GetRequiredService throws if no IHttpClientFactory is registered in the provider.
		/// </summary>
		public static T Create<T>(IServiceProvider provider, string httpClient)
			where T : CallebexApiClient, new()
		{
			return new T
			{
				HttpClientName = httpClient,
				ClientFactory = provider.GetRequiredService<System.Net.Http.IHttpClientFactory>()
			};
		}
	}
}
