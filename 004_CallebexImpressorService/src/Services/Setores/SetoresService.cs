/*
 * Builds, for the session's company, a list of salon and sector pairs, each with the equipment
 * used by its processes. It calls the sectors API with the session's domain and bearer token and
 * turns a failed response into an exception. It then groups the returned process-sector records by
 * salon and sector and matches the equipment ids they reference against equipment stored in the
 * local database. Token validation is enabled in the base constructor, so the session's token
 * parameters are checked before any query runs.
 */
using System.Net.Http.Headers;
using Microsoft.EntityFrameworkCore;
using Callebex.Impressor.Data.Contexts;
using Callebex.Impressor.Service.Sessions;
using Callebex.Shared.Base.Paginacao;
using Callebex.Shared.Model.API.Equipamento;
using Callebex.Shared.Model.API.Setores.V2.Salao;
using Callebex.Shared.Model.API.Setores.V2.Setor;
using Callebex.Shared.Model.API.Setores.V2.SetorEmpresa;
using Callebex.Tools.Core;
using Callebex.Tools.Core.CallebexException;

namespace Callebex.Impressor.Service.Services.Setores
{
    public class SetoresService : BaseServices, ISetoresService
    {
        #region private

        private readonly HttpClient setoresClient;
        private readonly ImpressorDbContext repository;

        #endregion

        #region Constructor

        public SetoresService(
            ServiceSession session,
            IHttpClientFactory httpClientFactory,
            ImpressorDbContext repository

        ) : base(session, true)
        {
            this.repository = repository;
            // The client comes from the factory under the name SetoresHttpClient, so its base
            // address and other defaults come from that named registration.
            setoresClient = httpClientFactory.CreateClient("SetoresHttpClient");
        }

        #endregion

        #region Query

        public async Task<List<Domain.Model.SetoresEquipamentosResponse>> GetSetores()
        {
            // Both headers come from the current session: the domain selects the tenant on the
            // sectors API and the bearer token authenticates the call.
            setoresClient.DefaultRequestHeaders.Add("Domain", Session.Domain);
            setoresClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Session.Sessao.Token);

            // The company id is taken from the session token, so only that company's sector
            // processes are requested.
            var getProcessosSetores = await setoresClient.GetAsync($"/api/v5/empresa/{Session.Sessao.EmpresaId}/setor/processo");

            if (!getProcessosSetores.IsSuccessStatusCode)
            {
                var erro = Newtonsoft.Json.JsonConvert.DeserializeObject<CallebexProblemDetails>(await getProcessosSetores.Content.ReadAsStringAsync());

                // A body that does not deserialize into problem details falls back to a generic
                // locked error. Otherwise the API's own status code and details are rethrown.
                if (erro is null)
                {
                    throw new CallebexLockedException("Erro ao localizar os Setores.");
                }

                throw new CallebexBaseException((int)getProcessosSetores.StatusCode, erro);
            }

            var _responseProcessosSetores = Newtonsoft.Json.JsonConvert.DeserializeObject<PaginacaoResult<ProcessoSetorResponse>>(await getProcessosSetores.Content.ReadAsStringAsync());

            var processosSetores = _responseProcessosSetores.List;

            // A null or empty list returns an empty result before the database is queried.
            if (processosSetores.IsNullOrEmpty())
            {
                return [];
            }

            // All equipment rows are loaded once, before the loop, so every group is matched in
            // memory against the same list.
            var equipamentos = await repository.Equipamento.ToListAsync();

            // The salon id is nullable, so records without a salon group together per sector. For
            // example, records (salon A, sector 1), (salon A, sector 1) and (no salon, sector 1)
            // form two groups. The first record of each group supplies its Salao and Setor.
            var agrupamentoSetores = processosSetores
                    .GroupBy(x => new { SalaoId = x.Salao?.Id, SetorId = x.Setor.Id })
                    .Select(x => new
                    {
                        Salao = x.FirstOrDefault().Salao,
                        Setor = x.FirstOrDefault().Setor,
                        Registros = x.ToList()
                    }).ToList();

            List<Domain.Model.SetoresEquipamentosResponse> setoresEquipamentos = [];

            foreach (var item in agrupamentoSetores)
            {
                Domain.Model.SetoresEquipamentosResponse setoresEquipamento = new()
                {
                    Salao = item.Salao,
                    Setor = item.Setor,
                    Equipamentos = []
                };

                // 1. Primeiro você filtra os processos que têm equipamentos
                // 2. Depois usa SelectMany para "achatar" os equipamentos
                // 3. Agrupa pelo Id do equipamento
                // 4. Seleciona o primeiro de cada grupo
                var equips = item.Registros
                    .SelectMany(x => x.Processos)
                    .Where(s => !s.Equipamentos.IsNullOrEmpty())
                    .SelectMany(x => x.Equipamentos)
                    .GroupBy(x => x.Id)
                    .Select(x => x.FirstOrDefault())
                    .ToList();

                // Only local equipment whose Id appears among the group's referenced ids is kept.
                // Ids the API lists that have no local row are dropped. Each kept row is copied
                // field by field into a DTO and sorted by description.
                List<Domain.Model.EquipamentoImpressorDTO> equipamentosFinal = equipamentos
                    .Where(x => equips.Any(y => y.Id == x.Id))
                    .Select(x => new Domain.Model.EquipamentoImpressorDTO()
                    {
                        Ativo = x.Ativo,
                        Caminho = x.Caminho,
                        Codigo = x.Codigo,
                        Colunas = x.Colunas,
                        ContratoId = x.ContratoId,
                        Descricao = x.Descricao,
                        EmpresaId = x.EmpresaId,
                        Erro = x.Erro,
                        Id = x.Id,
                        Log = x.Log,
                        Modelo = x.Modelo,
                        QuantidadeVias = x.QuantidadeVias,
                        Titulo = x.Titulo,
                        Senha = x.Senha,
                        Usuario = x.Usuario
                    })
                    .OrderBy(x => x.Descricao)
                    .ToList();

                setoresEquipamento.Equipamentos.AddRange(equipamentosFinal);

                setoresEquipamentos.Add(setoresEquipamento);

            }

            // Groups are returned ordered by sector description, whatever order the API used.
            return setoresEquipamentos.OrderBy(x => x.Setor.Descricao).ToList();
        }

        #endregion
    }
}
