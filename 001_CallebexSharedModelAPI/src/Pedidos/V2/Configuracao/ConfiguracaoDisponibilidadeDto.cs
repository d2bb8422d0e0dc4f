/*
 * Holds three independent boolean flags, Balcao, Comanda and Mesa, each false unless set.
 */
namespace Callebex.Shared.Model.API.Pedidos.V2.Configuracao
{
    public class ConfiguracaoDisponibilidadeDto
    {
        public bool Balcao { get; set; }
        public bool Comanda { get; set; }
        public bool Mesa { get; set; }
    }
}
