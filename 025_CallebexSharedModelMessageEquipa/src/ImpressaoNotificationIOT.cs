/*
 * A dataless ICallebexNotification, so only its type tells it apart.
 */
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Equipamento
{
    public class ImpressaoNotificationIOT : ICallebexNotification
    {
        public ImpressaoNotificationIOT()
        {
        }
    }
}
