/*
 * Coordinates update body; either value may be null when not sent.
 */
namespace Callebex.Shared.Model.API.Master.Empresa.V1
{
    public class AtualizarLatLongRequest
    {
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
    }
}
