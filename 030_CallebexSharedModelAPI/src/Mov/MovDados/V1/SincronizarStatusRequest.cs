/*
 * Sync request carrying a document's XML along with its event type, transmission status, document
 * timestamp and model.
 */
using System;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1
{
    public class SincronizarStatusRequest
    {
        public string Xml { get; set; }
        public EnumTpEvento TpEvento { get; set; }
        public EnumTransmissaoStatus Status { get; set; }
        public DateTime DhDocumento { get; set; }
        public ModEnum Mod { get; set; }
    }
}
