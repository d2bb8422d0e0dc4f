/*
 * Manages printer equipment for the session's company. Creates and updates go first to the remote
 * equipment API and then to the local database, and the local row reuses the id the API assigns.
 * Changes are followed by requests to StatusHostedService, either to refresh the equipment or to
 * redo IoT registration. The same print service used for IoT jobs handles the test print.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Callebex.Equipamento.Client;
using Callebex.Impressor.Data.Contexts;
using Callebex.Impressor.Domain.Entity;
using Callebex.Impressor.Domain.Helper;
using Callebex.Impressor.Domain.Model;
using Callebex.Impressor.Service.Helper;
using Callebex.Impressor.Service.Services.Hosted;
using Callebex.Impressor.Service.Services.Impressao;
using Callebex.Impressor.Service.Sessions;
using Callebex.Impressor.Service.Util;
using Callebex.Shared.Model.API.Equipamento;
using Callebex.Tools.Core.CallebexException;

namespace Callebex.Impressor.Service.Services.Impressora
{
    public class EquipamentoService : BaseServices, IEquipamentoService
    {
        private readonly IMapper _mapper;
        private readonly ILogger<EquipamentoService> _logger;
        private readonly ImpressorDbContext _repository;
        private readonly IEquipamentoClient _equipamentoClient;
        private readonly StatusHostedService _statusHostedService;
        private readonly IImpressaoService _impressaoService;

        public EquipamentoService(IMapper mapper, ServiceSession session, ILogger<EquipamentoService> logger, ImpressorDbContext repository, IEquipamentoClient equipamentoClient, StatusHostedService statusHostedService, IImpressaoService impressaoService) : base(session, true)
        {
            _mapper = mapper;
            _logger = logger;
            _repository = repository;
            _equipamentoClient = equipamentoClient;
            _statusHostedService = statusHostedService;
            _impressaoService = impressaoService;
        }

        /// <summary>
        /// A call with no argument also triggers a refresh. Passing ativo, as the polling front end
        /// does, only reads.
        /// </summary>
        public async Task<List<EquipamentoImpressorDTO>> GetEquipamento(bool? ativo = null)
        {
            //PARAMETRO ATIVO USADO PELO FRONT, PARA LEITURA EM TEMPO REAL DE OPERAÇÃO DO EQUIPAMENTO
            if (ativo == null)
                _statusHostedService.SolicitarAtualizacaoEquipamentos(); //APENAS QUANDO FOR CHAMADO DIRETAMENTE

            var predicate = LambdaExtension.True<EquipamentoEntity>();
            // Every query keeps only equipment marked as existing in the API. For example,
            // ativo=false returns inactive equipment that still exists there.
            predicate = predicate.And(x => x.ExistenteNaAPI == true);

            if (ativo != null) 
                predicate = predicate.And(x => x.Ativo == ativo);

            var result = await _repository.Equipamento.Where(predicate).ToListAsync();
            return _mapper.Map<List<EquipamentoImpressorDTO>>(result);
        }

        public async Task StatusEquipamento(Guid equipamentoId, EquipamentoStatusRequest value)
        {
            var equipamentosEntity = await _repository.Equipamento.FirstOrDefaultAsync(s => s.Id == equipamentoId);

            // An unknown id becomes a bad-request error and nothing is saved.
            if (equipamentosEntity == null)
                throw new CallebexBadRequestException("Equipamento não foi localizado");

            equipamentosEntity.Id = equipamentoId;
            equipamentosEntity.Ativo = value.Ativo;

            // SetUpdate also clears SystemDisabled, so toggling Ativo re-enables a disabled
            // record.
            equipamentosEntity.SetUpdate(Session.Sessao);

            _repository.Update(equipamentosEntity);
            await _repository.SaveChangesAsync();

            // IoT registration is requested only after the save has completed.
            _statusHostedService.SolicitarRegistroIOT();

            // Reads the user from the session's token content, so that content must be present.
            _logger.LogInformation("Impressor '{equipamento}' {status} manualmente pelo usuário {usuario}",
                equipamentosEntity.Descricao,
                equipamentosEntity.Ativo ? "Ativado" : "Desativado",
                Session.Sessao.TokenContent.Usuario);
        }

        public async Task<EquipamentoImpressorDTO> GetEquipamento(Guid equipamentoId)
        {
            // There is no not-found check here, unlike StatusEquipamento; the mapper receives null
            // for an unknown id.
            var result = await _repository.Equipamento.FirstOrDefaultAsync(s => s.Id == equipamentoId);
            return _mapper.Map<EquipamentoImpressorDTO>(result);
        }

        public async Task ImprimirTeste(Guid equipamentoId)
        {
            string impressao;
            // A sample that uses several markup tags, a QR code, a barcode and a final cut tag.
            impressao = @"teste de impressao
<cond>teste condensado</cond>
<expandido>Teste expandido</expandido>
<n>teste em negrito</n>
<direita>A direita
<centro>Centralizado
<esquerda>A Esquerda
<gigante>XYZ</gigante>

<grande>CalleBex</grande>

<qrCODE><qrCODE>https://www.homologacao.nfce.fazenda.sp.gov.br/qrcode?p=35230911914993000123651120000015531119149930|2|2|1|6316b3edf8dc9935e73d70842cc8f8f836bb7c53</qrCODE>

<barcode altura=""25"" largura=""0"" legenda=""0"" orientacao=""0"">0123456789876543210123456789876543210</barcode>

<guilhotina>";

            // A fresh Id and Referencia are generated for each call, so repeated tests are never
            // linked to one another. Only one copy is printed.
            var m = new ImpressaoDTO()
            {
                EquipamentoId = equipamentoId,
                Id = Guid.NewGuid(),
                Referencia = Guid.NewGuid().ToString(),
                ExternalCode = null,
                ExternalId = null,
                Impressao = impressao,
                QuantidadeVias = 1,
                TipoImpressao = "Teste de Impressao"
            };

            await _impressaoService.Imprimir(m, null, DateTime.Now);
        }

        public async Task<EquipamentoImpressorDTO> PostEquipamento(EquipamentoImpressorDTO equipamento)
        {
            var equipamentoClient = _mapper.Map<EquipamentoDTO>(equipamento);

            // The API is called first. If it throws, nothing is written locally.
            var result = await _equipamentoClient.EquipamentoPostAsync(
                Session.Sessao.EmpresaId!.Value,
                Session.Sessao.Domain,
                equipamentoClient);

            var equipamentoEntity = _mapper.Map<EquipamentoEntity>(equipamento);
            // Uses the id returned by the API, so the local row and the remote record share one
            // key.
            equipamentoEntity.Id = result.Id;
            equipamentoEntity.Ativo = equipamento.Ativo;
            equipamentoEntity.ContratoId = Session.Sessao.ContratoId!.Value;
            equipamentoEntity.EmpresaId = Session.Sessao.EmpresaId!.Value;
            // SetInsert sets the company and contract from the session again, which repeats the
            // values assigned above.
            equipamentoEntity.SetInsert(Session.Sessao);

            _repository.Add(equipamentoEntity);
            _repository.SaveChanges();

            _statusHostedService.SolicitarAtualizacaoEquipamentos();

            // Only active equipment triggers IoT registration; inactive equipment gets the refresh
            // alone.
            if (equipamento.Ativo == true)
                _statusHostedService.SolicitarRegistroIOT();

            return _mapper.Map<EquipamentoImpressorDTO>(equipamentoEntity);
        }

        public async Task PutEquipamento(Guid equipamentoId, EquipamentoImpressorDTO equipamento)
        {
            var equipamentoClient = _mapper.Map<EquipamentoDTO>(equipamento);

            // The remote update happens even when no local row matches. In that case the method
            // finishes without a local save or a refresh.
            await _equipamentoClient.EquipamentoPutAsync(
                Session.Sessao.EmpresaId!.Value,
                equipamentoId,
                Session.Sessao.Domain,
                equipamentoClient);

            var equipamentoEntity = await _repository.Equipamento.FirstOrDefaultAsync(s => s.Id == equipamentoId);

            if (equipamentoEntity != null)
            {
                // The entity is rebuilt from the DTO rather than copied onto the loaded one, so
                // any field the DTO lacks is overwritten with its default. The loaded one is
                // detached first, so that the rebuilt one can be tracked under the route's key.
                _repository.Entry(equipamentoEntity).State = EntityState.Detached;
                equipamentoEntity = _mapper.Map<EquipamentoEntity>(equipamento);
                equipamentoEntity.Id = equipamentoId;
                // SetUpdate runs after mapping, so a session's contract and company override those
                // mapped from the DTO.
                equipamentoEntity.SetUpdate(Session.Sessao);

                _repository.Update(equipamentoEntity);
                _repository.SaveChanges();

                _statusHostedService.SolicitarAtualizacaoEquipamentos();
            }
        }

        public async Task ForcarConsulta()
        {
            // Sends the refresh request on a thread-pool task and waits for that request to
            // return; it does not wait for the refresh to finish.
            await Task.Run(() => { _statusHostedService.SolicitarAtualizacaoEquipamentos(); });
        }
    }
}
