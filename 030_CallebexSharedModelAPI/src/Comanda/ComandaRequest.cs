/*
 * Carries a comanda's code, RFID text and status as a raw enum, and Id may be null.
 */
using System;

namespace Callebex.Shared.Model.API.Comanda;

public class ComandaRequest
{
    public Guid? Id { get; set; }
    public string CodigoComanda { get; set; }
    public string RFId { get; set; }
    public TipoStatusComandaEnum Status { get; set; }
}
