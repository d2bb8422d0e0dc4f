/*
 * Declares print-job operations. A job can be ignored, reprinted by id, or sent to a device with a
 * send date. Status queries return the latest statuses, optionally filtered by the sucesso flag,
 * one job's status by pedidoId, or a filtered list.
 */
using Callebex.Impressor.Domain.Model;
using Callebex.Shared.Model.API.Equipamento;

namespace Callebex.Impressor.Service.Services.Impressao;

public interface IImpressaoService
{
    Task Ignorar(Guid id);

    Task ReImprimir(Guid id);

    Task Imprimir(ImpressaoDTO impressao, EquipamentoDTO equipamento, DateTime dataEnvio);

    Task<List<ImpressaoStatusResponse>> GetUltimosStatus(bool? sucesso = null);

    Task<ImpressaoStatusResponse> Get(Guid pedidoId);

    /// <summary>
    /// The date bounds must be passed but may be null. The text filters default to empty strings
    /// and the status filter to null.
    /// </summary>
    Task<List<ImpressaoStatusResponse>> GetComFiltros(DateTime? dataInicial,
                                                     DateTime? dataFinal,
                                                     string externalCode = "",
                                                     string equipamento = "",
                                                     string tipo = "",
                                                     TpStatusImpressaoEnum? status = null);
}
