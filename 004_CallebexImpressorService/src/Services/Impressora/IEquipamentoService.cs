/*
 * Declares device operations: test printing, forcing a query, listing or fetching devices,
 * reporting a device status, and creating or updating a device.
 */
using Callebex.Impressor.Domain.Model;

namespace Callebex.Impressor.Service.Services.Impressora;

public interface IEquipamentoService
{
    Task ImprimirTeste(Guid equipamentoId);

    Task ForcarConsulta();

    /// <summary>
    /// This overload takes an optional ativo flag and returns a list, while the overload below
    /// returns one device by id.
    /// </summary>
    Task<List<EquipamentoImpressorDTO>> GetEquipamento(bool? ativo = null);

    Task<EquipamentoImpressorDTO> GetEquipamento(Guid equipamento);

    Task StatusEquipamento(Guid equipamentoId, EquipamentoStatusRequest value);

    Task<EquipamentoImpressorDTO> PostEquipamento(EquipamentoImpressorDTO equipamento);

    Task PutEquipamento(Guid equipamentoId, EquipamentoImpressorDTO equipamento);
}
