/*
 * Gives integer bounds for comanda codes and for RFIDs, plus an RFID prefix and a Substituir flag.
 * The class itself enforces no ordering between the bounds.
 */
namespace Callebex.Shared.Model.API.Comanda;

public class GerarComandaRequest
{
    public int ComandaInicial { get; set; }
    public int ComandaFinal { get; set; }
    public string PrefixoRfId { get; set; }
    public int InicialRfId { get; set; }
    public int FinallRfId { get; set; }
    public bool Substituir { get; set; }
}
