/*
 * Quartz job that pairs or unpairs each local equipment with the IoT receiver while the shared
 * status object holds no registration timestamp. Execute calls AtivarEquipamentosIOT and then
 * records the time with RegistroIOTRealizado, so later runs skip the work until a caller, such as
 * the pending-print job, resets the timestamp to null. The activation resolves the IoT service and
 * the database context, walks all equipment rows, and disposes the context at the end.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Quartz;
using Callebex.Impressor.Data.Contexts;
using Callebex.IOT;
using Callebex.Shared.Tool;
using Callebex.Tools.Core;

namespace Callebex.Impressor.Service.Services.Hosted
{
    [DisallowConcurrentExecution]
    public class IOTHostedService : IJob
    {
        private readonly IServiceProvider provider;
        private readonly ILogger<IOTHostedService> logger;
        public IOTHostedService(IServiceProvider provider, ILogger<IOTHostedService> logger)
        {
            this.provider = provider;
            this.logger = logger;
        }

        public async Task Execute(IJobExecutionContext context)
        {
            try
            {
                var pendencias = provider.GetRequiredService<StatusHostedService>();
                logger.LogInformation("Início do registro de IoT pendente");
                // A null timestamp means registration is due, and it starts out null, so the first
                // run registers.
                if (pendencias.RegistroIOTPendente() is null)
                {
                    await AtivarEquipamentosIOT();
                    // Failures for single equipment are caught inside AtivarEquipamentosIOT, so
                    // registration is marked done even if some pairings failed. Only errors
                    // outside that loop, such as a failed query, skip this line.
                    pendencias.RegistroIOTRealizado();
                }
                logger.LogInformation("Fim do registro de IoT pendente");
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Erro não mapeado na ativação de equipamentos");
            }
        }
        public async Task AtivarEquipamentosIOT()
        {
            logger.LogInformation("Registrando IOT");
            var callebexIOT = provider.GetRequiredService<ICallebexIOT>();
            var repository = provider.GetRequiredService<ImpressorDbContext>();
            try
            {
                var equipamentos = await repository.Equipamento.ToListAsync();
                if (equipamentos.IsNullOrEmpty())
                {
                    return;
                }
                foreach (var equipamento in equipamentos)
                {
                    if (equipamento.Ativo)
                    {
                        try
                        {
                            logger.LogInformation("Pareando equipamento '{equipamento}'", equipamento.Descricao);
                            // The receiver key is the upper-cased string of the equipment Id, the
                            // same form CancelReceiver gets below, so a later unpairing matches
                            // this registration.
                            await callebexIOT.Receive.AddReceiver<Shared.Model.Message.Equipamento.ImpressaoNotificationIOT>(equipamento.Id.ToString().ToUpper());
                            logger.LogInformation("   Pareando equipamento '{equipamento}' Realizado", equipamento.Descricao);
                        }
                        catch (Exception ex)
                        {
                            logger.LogCritical(ex, "   Erro ao parear com IOT '{equipamento}'", equipamento.Descricao);
                        }

                        // Active equipment stops here, so only inactive rows reach the cancel
                        // call.
                        continue;
                    }
                    try
                    {
                        logger.LogInformation("Despareando equipamento '{equipamento}'", equipamento.Descricao);
                        await callebexIOT.Receive.CancelReceiver(equipamento.Id.ToString().ToUpper());
                        logger.LogInformation("   Despareando equipamento '{equipamento}' realizado", equipamento.Descricao);
                    }
                    catch (Exception ex)
                    {
                        logger.LogCritical(ex, "   Erro ao desparear com IOT '{equipamento}'", equipamento.Descricao);
                    }
                }
            }
            finally
            {
                repository?.Dispose();
            }
        }
    }
}
