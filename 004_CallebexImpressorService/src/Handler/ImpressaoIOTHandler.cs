/*
 * Handles a MediatR print notification that arrives over IoT. The notification carries only
 * identifiers, so the handler builds an equipment API client for the notification's company and
 * fetches the full print job from that API. It then hands the job to the registered print service,
 * the same path a test print takes in EquipamentoService. Print-domain failures are logged and
 * absorbed, and every other failure is logged and passed back to the publisher.
 */
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Callebex.Equipamento.Client.HttpClientInject;
using Callebex.Impressor.Domain.Exceptions;
using Callebex.Impressor.Domain.Model;
using Callebex.Impressor.Service.Services.Impressao;
using Callebex.Impressor.Service.Util;
using Callebex.Shared.Model.Message.Equipamento;

namespace Callebex.Impressor.Service.Handler;

public class ImpressaoIOTHandler : INotificationHandler<ImpressaoNotificationIOT>
{
    private readonly IServiceProvider provider;
    private readonly ILogger<ImpressaoIOTHandler> logger;

    public ImpressaoIOTHandler(IServiceProvider provider, ILogger<ImpressaoIOTHandler> logger)
    {
        this.provider = provider;
        this.logger = logger;
    }

    public async Task Handle(ImpressaoNotificationIOT notification, CancellationToken cancellationToken)
    {
        try
        {
            logger.LogInformation("Mensagem de impressão recebida via IoT");
            // The client is built for each notification from the company id, so notifications from
            // different companies use clients set up for their own company.
            var equipamentoClient = await HttpClientGenerator.GetEquipamentoClient(provider, notification.EmpresaId);
            var service = new ImpressaoClient(equipamentoClient);
            var impressao = await service.ImpressaoGetAsync(notification.EmpresaId, notification.Id, "app.example");
            // A missing job ends the handler quietly, with only a warning logged and nothing
            // thrown.
            if (impressao == null)
            {
                logger.LogWarning("   Impressão não encontrada na API, finalizando procedimento de impressão via IoT");
                return;
            }

            var impressaoService = provider.GetRequiredService<IImpressaoService>();
            // Most fields come from the API record, but Referencia comes from the notification.
            // TipoImpressao gets a suffix, so "Pedido" becomes "Pedido (IOT)". The notification's
            // CreatedAt goes in as the request time.
            await impressaoService.Imprimir(new ImpressaoDTO
            {
                EquipamentoId = impressao.EquipamentoId,
                Id = impressao.Id,
                Referencia = notification.Referencia,
                ExternalCode = impressao.ExternalCode,
                ExternalId = impressao.ExternalId,
                Impressao = impressao.Impressao,
                QuantidadeVias = impressao.QuantidadeVias,
                TipoImpressao = impressao.TipoImpressao + " (IOT)"
            }, null, notification.CreatedAt);
        }
        catch (CallebexImpressaoException ex)
        {
            // A CallebexImpressaoException is logged and swallowed, so the publish call still
            // completes normally.
            logger.LogCritical(exception: ex, "Erro ao realizar a impressão. Detalhe: {detalhe}", ex.Message);
        }
        catch (Exception ex)
        {
            logger.LogCritical(exception: ex, "Erro ao processar a impressão. Detalhe: {detalhe}", ex.Message);
            // Any other exception is rethrown after logging and reaches whoever published the
            // notification.
            throw;
        }
    }
}
