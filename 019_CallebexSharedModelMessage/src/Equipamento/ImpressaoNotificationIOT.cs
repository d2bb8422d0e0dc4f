/*
 * Notification with a company, a contract and an equipment id, an Id, a CreatedAt time and a
 * Referencia string; unlike most messages here, it carries no session.
 */
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Equipamento;

public class ImpressaoNotificationIOT:ICallebexNotification
{
    public Guid Id { get; set; }
    public Guid EmpresaId { get; set; }
    public Guid ContratoId { get; set; }
    public Guid EquipamentoId { get; set; }
    /// <summary>
    /// The sender sets this value; if it is left unset, it stays DateTime.MinValue.
    /// </summary>
    public DateTime CreatedAt { get; set; }
    public string Referencia { get; set; }
}
