/*
 * Links a comanda, through its non-nullable ComandaId, to a QR code and a string ReferenciaId.
 */
using System;

namespace Callebex.Shared.Model.API.Comanda;

public class ComandaVinculadaResponse
{
    public Guid? Id { get; set; }
    public string QrCode { get; set; }
    public Guid ComandaId { get; set; }
    public string ReferenciaId { get; set; }
}
