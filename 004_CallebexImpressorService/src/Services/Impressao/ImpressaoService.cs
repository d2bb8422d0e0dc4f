/*
 * Records print jobs for a company and contract, sends them to physical printers, tracks one
 * status row per job, and answers status queries. A job enters through the public Imprimir: it
 * finds or creates the equipment row, skips a Referencia that already printed successfully, then
 * inserts or updates the job and saves it. The private Imprimir then reloads that job, creates or
 * updates its status, expires it after the company's time limit, and translates and prints it if
 * it is still pending. It also copies the outcome onto the equipment and asks the remote equipment
 * API to delete the job. ReImprimir forces a reprint through the same path, and Ignorar marks a
 * job as ignored.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Serilog;
using Callebex.Master.Client;
using Callebex.Master.Client.HttpClientInject;
using Callebex.Impressor.Data.Contexts;
using Callebex.Impressor.Domain.Entity;
using Callebex.Impressor.Domain.Exceptions;
using Callebex.Impressor.Domain.Model;
using Callebex.Impressor.Service.Sessions;
using Callebex.Impressor.Service.Util;
using Callebex.Shared.Impressao.Tool;
using Callebex.Shared.Impressao.Tool.Impressoras;
using Callebex.Shared.Model.API.Master;
using Callebex.Shared.Model.API.Equipamento;
using Callebex.Shared.Tool.Models;
using Callebex.Tools.Core;
using Callebex.Tools.Core.CallebexException;
using System.Net.Http.Json;
using System.Linq.Expressions;
using Callebex.Impressor.Service.Helper;
using Callebex.Equipamento.Client;
using Callebex.Equipamento.Client.HttpClientInject;
using ImpressaoClient = Callebex.Equipamento.Client.HttpClientInject.ImpressaoClient;
using Callebex.Impressor.Tools;
using Microsoft.Extensions.Logging;

namespace Callebex.Impressor.Service.Services.Impressao
{
    public class ImpressaoService : BaseServices, IImpressaoService
    {
        /// <summary>
        /// Entity Framework context for all reads and writes; each method saves its own changes
        /// before it returns or calls onward.
        /// </summary>
        private readonly ImpressorDbContext repository;
        private readonly IMapper mapper;
        private readonly IPrintService printService;
        /// <summary>
        /// Used only to build the per-company HTTP client for the remote equipment API.
        /// </summary>
        private readonly IServiceProvider provider;
        private readonly ILogger<ImpressaoService> _logger;
        /// <summary>
        /// All dependencies are injected; Session, which every method reads for company, contract
        /// and audit data, comes from the base class.
        /// </summary>
        public ImpressaoService(ImpressorDbContext repository, IPrintService printService, ServiceSession session, IServiceProvider provider, IMapper mapper, ILogger<ImpressaoService> logger) : base(session, false) 
        {   
            this.provider = provider;
            this.repository = repository;
            this.mapper = mapper;
            this.printService = printService;
            _logger = logger;
        }

        public async Task<List<ImpressaoStatusResponse>> GetUltimosStatus(bool? sucesso = null)
        {
            // Limits results to the caller's company and contract and to jobs whose equipment is
            // active; this needs Session.Sessao to be set.
            Expression<Func<ImpressaoStatusEntity, bool>> where = x =>
                        x.EmpresaId == Session.Sessao!.EmpresaId &&
                        x.ContratoId == Session.Sessao!.ContratoId &&
                        x.Impressao.Equipamento.Ativo;
            // A null sucesso adds no status filter; false matches Erro or Expirado, so Ignorado
            // rows and rows still without a status appear only when sucesso is null.
            if (sucesso == true)
            {
                where = where.And(x => x.Status == TpStatusImpressaoEnum.Sucesso);
            }
            else if (sucesso == false)
            {
                where = where.And(x => x.Status == TpStatusImpressaoEnum.Erro || x.Status == TpStatusImpressaoEnum.Expirado);
            }

            // Returns the 50 most recently processed rows, projected in the query itself; the
            // print content (Impressao.Impressao) is set to null, so the response never carries
            // the document body.
            var imps = await repository.ImpressaoStatus.Where(where)
            .OrderByDescending(x => x.DataProcessamento)
            .Select(x => new ImpressaoStatusResponse
            {
                DataCriacao = x.Impressao.SentAt.ToDateTimeUTCBR(),
                DataProcessamento = x.DataProcessamento.ToDateTimeUTCBR(),
                DataRecebimento = x.Impressao.RecievedAt.ToDateTimeUTCBR(),
                Equipamento = new EquipamentoImpressorDTO
                {
                        Ativo = x.Impressao.Equipamento.Ativo,
                        Caminho = x.Impressao.Equipamento.Caminho,
                        Codigo = x.Impressao.Equipamento.Codigo,
                        Colunas = x.Impressao.Equipamento.Colunas,
                        ContratoId = x.Impressao.Equipamento.ContratoId,
                        Descricao = x.Impressao.Equipamento.Descricao,
                        EmpresaId = x.Impressao.Equipamento.EmpresaId,
                        Erro = x.Impressao.Equipamento.Erro,
                        Id = x.Impressao.Equipamento.Id,
                        Log = x.Impressao.Equipamento.Log,
                        Modelo = x.Impressao.Equipamento.Modelo,
                        QuantidadeVias = x.Impressao.Equipamento.QuantidadeVias,
                        Titulo = x.Impressao.Equipamento.Titulo,
                        Senha = x.Impressao.Equipamento.Senha,
                        Usuario = x.Impressao.Equipamento.Usuario
                },
                Status = x.Status,
                Impressao = new ImpressaoDTO
                {
                    Id = x.Impressao.Id,
                    EquipamentoId = x.Impressao.EquipamentoId,
                    ExternalCode = x.Impressao.ExternalCode,
                    ExternalId = x.Impressao.ExternalId,
                    Impressao = null,
                    QuantidadeVias = x.Impressao.QuantidadeVias,
                    TipoImpressao = x.Impressao.TipoImpressao
                },
                Log = x.Log
            })
            .Take(50)
            .ToListAsync();
            // ToListAsync yields a list that may be empty, so callers get an empty list rather
            // than null when nothing matches.
            return imps ?? null!;
        }


        /// <summary>
        /// Looks up the status row by job id, not by its own Id, and loads the job and its
        /// equipment so AutoMapper can fill the nested response; it returns null when the job has
        /// no status row yet.
        /// </summary>
        public async Task<ImpressaoStatusResponse> Get(Guid id)
        {
            var x = await repository.ImpressaoStatus.Include(s=>s.Impressao).ThenInclude(s=>s.Equipamento).FirstOrDefaultAsync(s => s.ImpressaoId == id);
            if (x == null)
            {
                return null!;
            }
            return mapper.Map<ImpressaoStatusResponse>(x);
        }

        /// <summary>
        /// Reprints an existing job through the private Imprimir with ignorarProcessamento set, so
        /// it prints again even when the status already has a processing date.
        /// </summary>
        public async Task ReImprimir(Guid id)
        {
            // Only a job that already has a status row can be reprinted; a job that was stored but
            // never reached status creation gets the bad-request error.
            var imp = await repository.ImpressaoStatus.FirstOrDefaultAsync(s => s.ImpressaoId == id);
            if (imp == null)
            {
                throw new CallebexBadRequestException("Impressão não localizada.");
            }
            await Imprimir(imp.ImpressaoId, DateTime.UtcNow,true);
        }

        /// <summary>
        /// Marks a job as ignored by the user and then tries to remove it from the remote equipment
        /// API.
        /// </summary>
        public async Task Ignorar(Guid id)
        {
            var ret = await repository.ImpressaoStatus.FirstOrDefaultAsync(s => s.ImpressaoId == id);
            if (ret == null)
            {
                throw new CallebexBadRequestException("Impressão não localizada.");
            }
            ret.Status = TpStatusImpressaoEnum.Ignorado;
            ret.Log = "Impressão Ignorada pelo Usuário";
            repository.Update(ret);
            // The local status is saved before the remote call, so it stays Ignorado even if the
            // delete request fails, because that failure is swallowed.
            await repository.SaveChangesAsync();
            try
            {
                await new ImpressaoClient(await HttpClientGenerator.GetEquipamentoClient(provider, ret.EmpresaId))
                    .ImpressaoDeleteAsync(ret.EmpresaId, ret.ImpressaoId, "portal.printdesk.example");
            }
            catch
            { }
        }

        /// <summary>
        /// Filters status rows by processing date and optional text and status criteria, with no
        /// row limit, newest first.
        /// </summary>
        public async Task<List<ImpressaoStatusResponse>> GetComFiltros(DateTime? dataInicial, DateTime? dataFinal, string externalCode = "", string equipamento = "", 
            string tipo = "", TpStatusImpressaoEnum? status = null)
        {
            // With no start date, the range begins at midnight today.
            if (dataInicial.IsNullOrMinValue())
            {
                dataInicial = DateTime.Today;
            }

            // The end bound is exclusive and moved one day forward, so a dataFinal at midnight of
            // day D includes every row processed on D, up to midnight of D+1; with no end date,
            // the range covers all of today.
            if (dataFinal.IsNullOrMinValue())
            {
                dataFinal = DateTime.Today.AddDays(1);
            }
            else
            {
                dataFinal = dataFinal!.Value.AddDays(1);
            }
            // Rows whose DataProcessamento is null never satisfy either comparison, so pending
            // jobs are excluded from this search.
            Expression<Func<ImpressaoStatusEntity, bool>> where = x => x.DataProcessamento >= dataInicial && x.DataProcessamento < dataFinal;
            // Each text filter is a case-insensitive substring match, done by lowering both sides
            // inside the query.
            if (!externalCode.IsNullOrWhiteSpace())
            {
                where = where.And(s => s.Impressao.ExternalCode.ToLower().Contains(externalCode.ToLower()));
            }
            // The equipment filter matches either the description or the printer path, so
            // "cozinha" finds equipment with that word in either field.
            if (!equipamento.IsNullOrWhiteSpace())
            {
                where = where.And(s => s.Impressao.Equipamento.Descricao.ToLower().Contains(equipamento.ToLower()) ||
                    s.Impressao.Equipamento.Caminho.ToLower().Contains(equipamento.ToLower()));
            }
            if (!tipo.IsNullOrWhiteSpace())
            {
                where = where.And(s => s.Impressao.TipoImpressao.ToLower().Contains(tipo.ToLower()));
            }
            if (status.HasValue)
            {
                where = where.And(x => x.Status == status);
            }

            var imps = await repository.ImpressaoStatus.Where(where)
                .OrderByDescending(x => x.DataProcessamento)
                .Select(x => new ImpressaoStatusResponse
                {
                    DataCriacao = x.Impressao.SentAt.ToDateTimeUTCBR(),
                    DataProcessamento = x.DataProcessamento.ToDateTimeUTCBR(),
                    DataRecebimento = x.Impressao.RecievedAt.ToDateTimeUTCBR(),
                    Equipamento = new EquipamentoImpressorDTO
                    {
                            Ativo = x.Impressao.Equipamento.Ativo,
                            Caminho = x.Impressao.Equipamento.Caminho,
                            Codigo = x.Impressao.Equipamento.Codigo,
                            Colunas = x.Impressao.Equipamento.Colunas,
                            ContratoId = x.Impressao.Equipamento.ContratoId,
                            Descricao = x.Impressao.Equipamento.Descricao,
                            EmpresaId = x.Impressao.Equipamento.EmpresaId,
                            Erro = x.Impressao.Equipamento.Erro,
                            Id = x.Impressao.Equipamento.Id,
                            Log = x.Impressao.Equipamento.Log,
                            Modelo = x.Impressao.Equipamento.Modelo,
                            QuantidadeVias = x.Impressao.Equipamento.QuantidadeVias,
                            Titulo = x.Impressao.Equipamento.Titulo,
                            Senha = x.Impressao.Equipamento.Senha,
                            Usuario = x.Impressao.Equipamento.Usuario
                    },
                    Status = x.Status,
                    Impressao = new ImpressaoDTO
                    {
                        Id = x.Impressao.Id,
                        EquipamentoId = x.Impressao.EquipamentoId,
                        ExternalCode = x.Impressao.ExternalCode,
                        ExternalId = x.Impressao.ExternalId,
                        Impressao = null,
                        QuantidadeVias = x.Impressao.QuantidadeVias,
                        TipoImpressao = x.Impressao.TipoImpressao
                    },
                    Log = x.Log
                })
                .ToListAsync();
            return imps;
        }

        /// <summary>
        /// Stores an incoming print job and then prints it; when the equipment is unknown locally
        /// and no equipment data is passed, imp stays null and the method does nothing.
        /// </summary>
        public async Task Imprimir(Callebex.Impressor.Domain.Model.ImpressaoDTO impressao, EquipamentoDTO? equipamento, DateTime dataEnvio)
        {
            EquipamentoEntity? imp = await repository.Equipamento.FirstOrDefaultAsync(x=>x.Id == impressao.EquipamentoId);
            if(imp == null && equipamento != null)
            {
                // Equipment first seen through a job is created inactive and with ExistenteNaAPI
                // false, which keeps it out of GetUltimosStatus; the ContratoId and EmpresaId
                // values throw if the session lacks them.
                imp = new EquipamentoEntity
                {
                    Ativo = false,
                    Caminho = equipamento.Caminho,
                    Codigo = equipamento.Codigo,
                    Colunas = equipamento.Colunas,
                    ContratoId = Session.Sessao!.ContratoId!.Value,
                    Descricao = equipamento.Descricao!,
                    EmpresaId = Session.Sessao!.EmpresaId!.Value,
                    Erro = false,
                    ExistenteNaAPI = false,
                    Id = Guid.NewGuid(),
                    Log = "",
                    Modelo = equipamento?.Modelo!,
                    QuantidadeVias = equipamento!.QuantidadeVias,
                    Senha = equipamento.Senha,
                    Titulo = equipamento!.Titulo,
                    Usuario = equipamento!.Usuario
                };
                imp.SetInsert(Session.Sessao!);
                repository.Add(imp);
            }
            if (imp != null)
            {
                // A job whose Referencia already has a successful status row is dropped with a
                // warning, so a resent job does not print twice; an empty Referencia skips this
                // check.
                if (!impressao.Referencia.IsNullOrWhiteSpace() &&
                    await repository.ImpressaoStatus.AnyAsync(x => x.Impressao.Referencia == impressao.Referencia && x.Status == TpStatusImpressaoEnum.Sucesso))
                {
                    _logger.LogWarning("App evitou duplicidade de impressão. Codigo Referencia: " + impressao.Referencia);
                    return;
                }
                // An existing job is looked up first by Id and then by Referencia, so a resend
                // under a new Id still reuses the stored row.
                var impr = await repository.Impressao.FirstOrDefaultAsync(x => x.Id == impressao.Id);
                if (impr == null && !impressao.Referencia.IsNullOrWhiteSpace())
                {
                    impr= await repository.Impressao.FirstOrDefaultAsync(x => x.Referencia == impressao.Referencia);
                }
                if (impr == null)
                {
                    // New job: the number of copies falls back to the equipment default when the
                    // DTO leaves it null, and SentAt keeps the caller's send time, which the
                    // expiry check later measures from.
                    impr = new Callebex.Impressor.Domain.Entity.ImpressaoEntity
                    {
                        ContratoId = imp.ContratoId,
                        EmpresaId = imp.EmpresaId,
                        Equipamento = imp,
                        ExternalCode = impressao.ExternalCode,
                        ExternalId = impressao.ExternalId,
                        Id = impressao.Id,
                        Impressao = impressao.Impressao,
                        QuantidadeVias = impressao.QuantidadeVias ?? imp.QuantidadeVias,
                        RecievedAt = DateTime.Now,
                        SentAt = dataEnvio,
                        TipoImpressao = impressao.TipoImpressao,
                        Referencia = impressao.Referencia
                    };
                    repository.Add(impr);
                    if (Session.Sessao is not null)
                    {
                        impr.SetInsert(Session.Sessao);
                    }
                }
                else
                {
                    // When the row was found by Referencia under a different Id, the DTO takes the
                    // stored Id before mapping, so AutoMapper does not overwrite the key of the
                    // tracked entity.
                    if(impr.Id != impressao.Id)
                    {
                        _logger.LogWarning($"App evitou duplicidade de impressão. Ids divergentes! Id Local: {impr.Id} | Id Recebido: {impressao.Id}.");
                        impressao.Id = impr.Id;
                    }
                    mapper.Map(impressao, impr);
                    repository.Update(impr);
                    if (Session.Sessao is not null)
                    {
                        impr.SetUpdate(Session.Sessao);
                    }
                }
                // The job must be saved first, because the private Imprimir reloads it with a
                // database query by Id; an unsaved new row would not be found and would raise
                // "Impressão não foi localizada."
                await repository.SaveChangesAsync();
                await Imprimir(impr.Id, dataEnvio);
            }
        }

        /// <summary>
        /// Prints one stored job and records the outcome; ignorarProcessamento forces printing even
        /// when the status already has a processing date.
        /// </summary>
        private async Task Imprimir(Guid impressaoId, DateTime dataEnvio, bool ignorarProcessamento = false)
        {
            var imp = await repository.Impressao.Include(x => x.Equipamento).FirstOrDefaultAsync(x => x.Id == impressaoId);
            if (imp == null)
            {
                throw new Exception("Impressão não foi localizada.");
            }
            // Each job has at most one status row, looked up by ImpressaoId; a new row starts with
            // null Status and null DataProcessamento, which is what marks it as pending below.
            var status = await repository.ImpressaoStatus.FirstOrDefaultAsync(x => x.ImpressaoId == imp.Id);
            if (status == null)
            {
                status = new ImpressaoStatusEntity
                {
                    ContratoId = imp.ContratoId,
                    EmpresaId = imp.EmpresaId,
                    Status = null,
                    Id = Guid.NewGuid(),
                    ImpressaoId = imp.Id,
                    DataProcessamento = null,
                    Log = "",
                    SystemDisabled = false,
                    SystemInsertDate = DateTime.Now,
                    SystemInsertUserId = imp.SystemInsertUserId,
                    SystemUpdateDate = DateTime.Now,
                    SystemUpdateUserId = imp.SystemUpdateUserId
                };
                if (Session.Sessao != null)
                {
                    status.SetInsert(Session.Sessao);
                }
                repository.Add(status);
            }
            else
            {
                if (Session.Sessao != null)
                {
                    status.SetUpdate(Session.Sessao);
                }
                repository.Update(status);
            }
            // The company configuration provides the maximum minutes a job may wait between
            // sending and printing.
            var cEmpEnt = await repository.ConfiguracaoEmpresa.FirstOrDefaultAsync(x => x.EmpresaId == imp.EmpresaId);
            // Example: with a limit of 30 and a job sent 40 minutes ago, sent time plus 30 minutes
            // lies in the past, so the job is marked Expirado and saved right away. Setting
            // DataProcessamento also stops the print block below unless ignorarProcessamento is
            // true, and in that case the reprint overwrites the Expirado status.
            if (dataEnvio.AddMinutes(cEmpEnt.MinutosMaximoProcessamentoImpressao) < DateTime.Now)
            {
                status.DataProcessamento = DateTime.Now;
                status.Log = $"Impressão Expirada por Tempo Máximo ({cEmpEnt.MinutosMaximoProcessamentoImpressao})";
                status.Status = TpStatusImpressaoEnum.Expirado;
                repository.SaveChanges();
            }
            // Printing runs only for pending rows or forced reprints; any exception from
            // translating or printing becomes an Erro status whose log holds the exception
            // message.
            if (!status.DataProcessamento.HasValue || ignorarProcessamento == true)
            {
                status.DataProcessamento = DateTime.Now;
                try 
                {
                    // The raw job content is converted into the printer model's format before it
                    // is sent, together with the job's number of copies.
                    var txt = new TradutorImpressao(imp.Equipamento!.Modelo).Traduz(imp.Impressao);
                    await printService.Print(imp.Equipamento, txt, imp.QuantidadeVias);
                    status.Status = TpStatusImpressaoEnum.Sucesso;
                    status.Log = "Sucesso";
                }
			    catch(Exception ex)
			    {
				    status.Status = TpStatusImpressaoEnum.Erro;
                    status.Log = ex.Message;
			    }
            }

            // The equipment error flag changes only on Sucesso or Erro, so an expired or skipped
            // job leaves the previous flag. The equipment log, however, is always overwritten with
            // the status log.
            if (status.Status == TpStatusImpressaoEnum.Sucesso || status.Status == TpStatusImpressaoEnum.Erro)
            {
                imp.Equipamento!.Erro = status.Status == TpStatusImpressaoEnum.Erro;
            }
            imp.Equipamento!.Log = status.Log;
            repository.Update(imp.Equipamento);

            // The status, job and equipment changes are saved before the remote delete and before
            // any exception, so an Erro outcome is persisted even though the caller receives an
            // exception.
            repository.SaveChanges();
            try
            {
                // Asks the remote equipment API to delete the job whatever the outcome, including
                // Erro; any failure of that call is ignored.
                await new ImpressaoClient(await HttpClientGenerator.GetEquipamentoClient(provider, imp.EmpresaId))
                    .ImpressaoDeleteAsync(imp.EmpresaId, imp.Id, "portal.printdesk.example");
            }
            catch { }
            // Throwing on Erro lets the public Imprimir caller and ReImprimir see the failure,
            // with the same message that was stored in the status log.
            if (status.Status == TpStatusImpressaoEnum.Erro)
            {
                throw new CallebexImpressaoException(status.Log);
            }
        }
    }
}
