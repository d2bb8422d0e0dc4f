namespace Callebex.Equipamento.Client
{
    /// <summary>
    /// The print jobs client built by CallebexApiClient.Create: the HttpClientInject client, taking
    /// its HttpClient from the factory.
    /// </summary>
    public class ImpressaoClient : HttpClientInject.ImpressaoClient, IImpressaoClient
    {
        public ImpressaoClient()
        {
        }
    }
}
