/*
 * Empty message type with no data, usable as an ICallebexNotification.
 */
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Equipamento
{
    public class EquipamentoAtualizacaoNotification : ICallebexNotification
    {
        public EquipamentoAtualizacaoNotification()
        {
        }
    }
}
