/*
 * Gives a minimal view of a pending print: its Id and its insertion time.
 */
using System;

namespace Callebex.Shared.Model.API.Equipamento
{
    public class ImpressaoPendenteResumidoResponse
    {
        public Guid Id { get; set; }

        public DateTime DataDeInsercao { get; set; }
    }
}
