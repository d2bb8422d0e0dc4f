using Microsoft.Extensions.Logging;

namespace Callebex.Tools.Api.Log;

/// <summary>
/// Logs each outgoing HTTP call of a client it is added to: method, address, status and time.
/// </summary>
public class HttpLogHandler : DelegatingHandler
{
    private readonly ILogger<HttpLogHandler> _logger;

    public HttpLogHandler(ILogger<HttpLogHandler> logger)
    {
        _logger = logger;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var inicio = DateTime.Now;
        var response = await base.SendAsync(request, cancellationToken);
        _logger.LogInformation("HTTP {Method} {Uri} => {StatusCode} em {Tempo} ms", request.Method, request.RequestUri,
            (int)response.StatusCode, (DateTime.Now - inicio).TotalMilliseconds);
        return response;
    }
}
