/*
 * Quartz job that, when the shared status object reports a pending equipment update, makes the
 * local equipment table match the list the equipment API returns for the configured company.
 * Execute checks the flag on StatusHostedService, runs SincronizaEquipamentosAPI, and clears the
 * flag only when the sync returns without throwing, so a failed sync is retried on the next
 * trigger. The sync reads the company configuration and builds an authenticated client for that
 * company. It then flags every local row as absent, upserts each API item as present, and saves
 * all changes in one SaveChangesAsync call.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Quartz;
using Callebex.Equipamento.Client.HttpClientInject;
using Callebex.Impressor.Data.Contexts;
using Callebex.Impressor.Service.Util;

namespace Callebex.Impressor.Service.Services.Hosted
{
    /// <summary>
    /// Quartz does not start this job while an earlier execution of the same job definition is
    /// still running.
    /// </summary>
    [DisallowConcurrentExecution]
    public class EquipamentoHostedService : IJob
    {

        private readonly IServiceProvider provider;
        private readonly ILogger<EquipamentoHostedService> logger;
        public EquipamentoHostedService(IServiceProvider provider, ILogger<EquipamentoHostedService> logger)
        {
            this.provider = provider;
            this.logger = logger;
        }

        public async Task Execute(IJobExecutionContext context)
        {

            try
            {
                var pendencias = provider.GetRequiredService<StatusHostedService>();
                if (pendencias.AtualizacaoEquipamentosPendente())
                {
                    await SincronizaEquipamentosAPI();
                    // This line is also reached when the sync returns early because there is no
                    // company configuration, so that case clears the flag as well.
                    pendencias.EquipamentoAtualizado();
                }
            }
            catch (Exception ex)
            {
                logger.LogCritical("Erro ao atualizar equipamentos da API. Detalhe: {mensagem}", ex.Message);
            }

        }

        public async Task SincronizaEquipamentosAPI()
        {
            try
            {
                logger.LogInformation("Atualizando Equipamentos pela API");

                var domain = "app.impressao.example";
                using var repository = provider.GetRequiredService<ImpressorDbContext>();

                var configs = await repository.ConfiguracaoEmpresa.FirstOrDefaultAsync();
                if (configs is null)
                {
                    logger.LogInformation("EmpresaId não identificada. Aguardando Login do Usuário.");
                    return;
                }

                logger.LogInformation("   Autenticando na API");
                using var httpClient = await HttpClientGenerator.GetEquipamentoClient(provider, configs.EmpresaId);
                var equipamentoClient = new EquipamentoClient(httpClient);

                logger.LogInformation("   Requisitando Equipamentos");

                // Requests page 1 with a page size of 100000, so the whole list is expected to
                // arrive in a single call.
                var equipamentosResponse = (await equipamentoClient.EquipamentoGetAsync(configs.EmpresaId, null, null, 1, 100000, domain)).List;

                var local = await repository.Equipamento.ToListAsync();

                // Every local row starts out as absent, and rows the API no longer returns keep
                // ExistenteNaAPI false after the loop, which leaves them out of the pending-print
                // query. Example: the local table has A and B and the API returns B and C, so A
                // stays false, B is updated and C is added.
                local.ForEach(x =>
                {
                    x.ExistenteNaAPI = false;
                    repository.Update(x);
                });

                logger.LogInformation("   Atualizando Equipamentos");

                foreach (var equip in equipamentosResponse)
                {
                    var localItem = local.FirstOrDefault(x => x.Id == equip.Id);
                    if (localItem is null)
                    {
                        localItem = new Domain.Entity.EquipamentoEntity()
                        {
                            Erro = false,
                            Log = ""
                        };
                        repository.Add(localItem);
                    }
                    else
                    {
                        repository.Update(localItem);
                    }

                    localItem.Id = equip.Id;
                    localItem.Caminho = equip.Caminho;
                    localItem.Codigo = equip.Codigo;
                    localItem.Colunas = equip.Colunas;
                    // ContratoId and EmpresaId come from the local configuration, not from the API
                    // item, and Ativo is not copied, so existing rows keep their local value.
                    localItem.ContratoId = configs.ContratoId;
                    localItem.Descricao = equip.Descricao;
                    localItem.EmpresaId = configs.EmpresaId;
                    localItem.Modelo = equip.Modelo;
                    localItem.QuantidadeVias = equip.QuantidadeVias;
                    localItem.Senha = equip.Senha;
                    localItem.Titulo = equip.Titulo;
                    localItem.Usuario = equip.Usuario;
                    localItem.ExistenteNaAPI = true;

                }
                await repository.SaveChangesAsync();
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Erro não mapeado ao atualizar Equipamentos pela API");
                throw;
            }

        }

    }
}
