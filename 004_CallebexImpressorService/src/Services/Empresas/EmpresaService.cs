/*
 * Reads and saves the company's print configuration in the local database and fetches company data
 * from the remote Master API. Put is the only writer. On the first save for the session's contract
 * and the given company, it clears the local base and inserts a new row; later saves update that
 * row. Every Put ends by asking StatusHostedService to refresh the equipment.
 */
using Microsoft.EntityFrameworkCore;
using Callebex.Impressor.Data.Contexts;
using Callebex.Impressor.Domain.Entity;
using Callebex.Impressor.Domain.Model;
using Callebex.Impressor.Service.Helper;
using Callebex.Impressor.Service.Services.Hosted;
using Callebex.Impressor.Service.Sessions;
using Callebex.Master.Client;
using Callebex.Shared.Model.API.Master.Empresa.V1;
using Callebex.Tools.Core;

namespace Callebex.Impressor.Service.Services.Empresas
{
    public class EmpresaService : BaseServices, IEmpresaService
    {
        private readonly ImpressorDbContext repository;
        private readonly IEmpresaClient empresaClient;
        private readonly StatusHostedService statusHostedService;

        public EmpresaService(
            ServiceSession session,
            StatusHostedService statusHostedService,
            ImpressorDbContext repository,
            IEmpresaClient empresaClient) : base(session, true)
        {            
            this.empresaClient = empresaClient;
            this.repository = repository;
            this.statusHostedService = statusHostedService;
        }

        public async Task<ConfiguracaoDTO> Get()
        {
            // Takes the first configuration row with no filter, so this returns the single
            // configuration that Put keeps after clearing the base. It returns null before any
            // Put.
            var conf = await repository.ConfiguracaoEmpresa.FirstOrDefaultAsync();
            if (conf == null) return null;

            return new ConfiguracaoDTO()
            {
                ContratoId = conf.ContratoId,
                EmpresaId = conf.EmpresaId, 
                MinutosMaximoProcessamentoImpressao = conf.MinutosMaximoProcessamentoImpressao
            };
        }

        public async Task<EmpresaDto> Get(Guid empresaId)
        {
            // Sends the session's Domain with the request, so the call needs a session that has
            // been populated.
            return await empresaClient.EmpresaGetAsync(empresaId, Session.Sessao.Domain);
        }

        public async Task Put(Guid empresaId, int? minutosMaximoProcessamentoImpressao)
        {
            // Loads every configuration row, then filters in memory by the session's contract and
            // the given company.
            var conf = (await repository.ConfiguracaoEmpresa.ToListAsync())
                .FirstOrDefault(s => s.ContratoId == Session.Sessao.ContratoId && s.EmpresaId == empresaId);

            if (conf == null)
            {
                //limpo base antes de inserir a primeira configuração da empresa
                await ImpressorDbContext.LimparBase(repository);

                conf = new ConfiguracaoEmpresaEntity();
                // Throws InvalidOperationException if the session has no contract.
                conf.ContratoId = Session.Sessao.ContratoId!.Value;
                conf.EmpresaId = empresaId;
                conf.Id = Guid.NewGuid();
                // A null value falls back to 5 minutes. Put(id, null) stores 5 here and also
                // resets an existing row to 5 below.
                conf.MinutosMaximoProcessamentoImpressao = minutosMaximoProcessamentoImpressao ?? 5;
                repository.Add(conf);
                repository.SaveChanges();
            }
            else
            {
                conf.MinutosMaximoProcessamentoImpressao = minutosMaximoProcessamentoImpressao ?? 5;
                repository.Update(conf);
                repository.SaveChanges();
            }

            // Runs after either branch is saved, so a refresh follows every configuration change.
            statusHostedService.SolicitarAtualizacaoEquipamentos();
        }
    }
}
