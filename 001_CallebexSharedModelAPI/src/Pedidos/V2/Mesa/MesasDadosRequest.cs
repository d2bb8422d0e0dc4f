/*
 * Input for one table: a nullable Id, Codigo, a QrCodeNaMesa flag and a plain status enum.
 */
namespace Callebex.Shared.Model.API.Pedidos.V2.Mesa
{
    public class MesasDadosRequest
    {
        public Guid? Id { get; set; }
        public string Codigo { get; set; }
        public bool QrCodeNaMesa { get; set; }
        public TipoStatusMesaEnum Status { get; set; }
    }
}
