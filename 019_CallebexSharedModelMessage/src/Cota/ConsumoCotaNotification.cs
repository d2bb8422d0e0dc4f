/*
 * Notification with a session, contract, company and aggregate ids, an int Codigo and a decimal
 * Quant. It can be created empty and filled through setters, or filled in one call by the
 * six-argument constructor.
 */
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Cota;

public class ConsumoCotaNotification : ICallebexNotification
{
    /// <summary>
    /// Leaves every property at its default (null session, Guid.Empty ids, zero Codigo and Quant)
    /// for callers that assign properties afterwards.
    /// </summary>
    public ConsumoCotaNotification()
    {
    }

    /// <summary>
    /// Copies each argument straight into its property without checks, so a null session or
    /// Guid.Empty id passes through unchanged.
    /// </summary>
    public ConsumoCotaNotification(CallebexAuthSession sessao, Guid contratoId, Guid empresaId, Guid aggregateId, int codigo, decimal quant)
    {
        Sessao = sessao;
        ContratoId = contratoId;
        EmpresaId = empresaId;
        AggregateId = aggregateId;
        Codigo = codigo;
        Quant = quant;
    }

    public CallebexAuthSession Sessao { get; set; }
    public Guid ContratoId { get; set; }
    public Guid EmpresaId { get; set; }
    public Guid AggregateId { get; set; }
    public int Codigo { get; set; }
    public decimal Quant { get; set; }
}
