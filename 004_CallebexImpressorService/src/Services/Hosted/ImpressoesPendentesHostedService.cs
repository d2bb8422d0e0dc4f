/*
 * Quartz job that, on every trigger, asks the equipment API for the pending print jobs of each
 * active equipment still present in the API and prints them locally through IImpressaoService. It
 * needs a company configuration row and at least one such equipment; otherwise it logs and
 * returns. When the oldest entry in a pending list is more than 30 seconds old, the job asks
 * StatusHostedService for a new IoT registration, which IOTHostedService carries out on its next
 * run. Errors are logged rather than rethrown.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Primitives;
using Quartz;
using System.Security.Cryptography;
using Callebex.Equipamento.Client.HttpClientInject;
using Callebex.Impressor.Data.Contexts;
using Callebex.Impressor.Domain.Exceptions;
using Callebex.Impressor.Domain.Model;
using Callebex.Impressor.Service.Services.Impressao;
using Callebex.Impressor.Service.Util;
using Callebex.IOT;
using Callebex.Shared.Model.Message.Equipamento;

namespace Callebex.Impressor.Service.Services.Hosted
{
    [DisallowConcurrentExecution]
    public class ImpressoesPendentesHostedService : IJob
    {
        private readonly IServiceProvider provider;
        private readonly ILogger<ImpressoesPendentesHostedService> logger;

        public ImpressoesPendentesHostedService(IServiceProvider provider, ILogger<ImpressoesPendentesHostedService> logger)
        {
            this.provider = provider;
            this.logger = logger;
        }

        public async Task Execute(IJobExecutionContext context)
        {
            await ConsultaPendenciasImpressao();

        }

        public async Task ConsultaPendenciasImpressao()
        {
            try
            {
                logger.LogInformation("Iniciando Consulta de Pendencais na API");
                var domain = "app.impressao.example";

                using var repository = provider.GetRequiredService<ImpressorDbContext>();
                var impressaoService = provider.GetRequiredService<IImpressaoService>();

                var configs = await repository.ConfiguracaoEmpresa.FirstOrDefaultAsync();
                if (configs is null)
                {
                    logger.LogInformation("EmpresaId não identificada. Aguardando Login do Usuário.");
                    return;
                }
                // ExistenteNaAPI is kept up to date by EquipamentoHostedService, so equipment that
                // the last sync did not return is skipped here.
                var equips = await repository.Equipamento.Where(x => x.Ativo && x.ExistenteNaAPI).ToListAsync();


                if (equips.Count == 0)
                {
                    logger.LogInformation("   Nenhum equipamento monitorado.");
                    return;
                }

                logger.LogInformation("   Requisitando Token de Acesso");
                using var httpClient = await HttpClientGenerator.GetEquipamentoClient(provider, configs.EmpresaId);

                var impressaoClient = new ImpressaoClient(httpClient);
                foreach (var imps in equips)
                {
                    logger.LogInformation("   Requisitando Pendencias '" + imps.Descricao + "'");

                    var impressoesPendentes = await impressaoClient.PendentesAsync(imps.EmpresaId, imps.Id, domain);
                    if (impressoesPendentes.Count > 0)
                    {
                        var primeiraDataDisponivel = impressoesPendentes.Min(x => x.DataDeInsercao);
                        // Example: the oldest DataDeInsercao is 10:00:00 and the time is now
                        // 10:00:45, which gives 45 seconds and passes the 30-second limit, so IoT
                        // registration is requested. An entry from 10:00:20 would not trigger it.
                        if (primeiraDataDisponivel < DateTime.Now.AddSeconds(-30))
                        {
                            logger.LogInformation("   Solicitando registro no IoT devido a desconexão");
                            provider.GetRequiredService<StatusHostedService>().SolicitarRegistroIOT();
                        }
                    }
                    foreach (var r in impressoesPendentes)
                    {
                        logger.LogInformation("   Requisitando Pendencia '" + r.Id + "'");
                        // This fetch sits outside the inner try, so a failure here ends the pass
                        // through the outer catch, and the remaining pending entries and equipment
                        // are not processed.
                        var impressao = await impressaoClient.ImpressaoGetAsync(imps.EmpresaId, r.Id, domain);
                        try
                        {
                            // Appends " (Hosted)" to TipoImpressao and passes the pending entry's
                            // insertion time as the last argument.
                            await impressaoService.Imprimir(new Domain.Model.ImpressaoDTO()
                            {
                                EquipamentoId = impressao.EquipamentoId,
                                ExternalCode = impressao.ExternalCode,
                                Id = impressao.Id,
                                ExternalId = impressao.ExternalId,
                                Impressao = impressao.Impressao,
                                QuantidadeVias = impressao.QuantidadeVias,
                                TipoImpressao = impressao.TipoImpressao + " (Hosted)"

                            }, null, r.DataDeInsercao);
                        }
                        catch (CallebexImpressaoException ex)
                        {
                            // A failure on one print is logged, and the loop moves on to the next
                            // pending entry.
                            logger.LogCritical(ex, "Erro ao realizar a impressão. Detalhe: {detalhe}", ex.Message);
                        }
                        catch (Exception ex)
                        {
                            logger.LogCritical(ex, "Erro ao processar a impressão. Detalhe: {detalhe}", ex.Message);
                        }

                    }
                }

            }
            catch (Exception s)
            {
                logger.LogCritical(s, "   Erro ao realizar o processo. Detalhe: " + s.Message);
            }

            // The early returns inside the try leave the method before this line, so it runs only
            // after a pass that reached the end of the try or the catch.
            GC.Collect();
        }
    }
}
