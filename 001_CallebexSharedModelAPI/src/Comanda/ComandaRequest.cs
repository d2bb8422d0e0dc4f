namespace Callebex.Shared.Model.API.Comanda;

using System;

/// <summary>
/// Request body for a tab. Status is the raw enum here, while the response wraps it for
/// serialization, so the two shapes differ on that field.
/// </summary>
public class ComandaRequest
{
    /// <summary>
    /// Id da comanda
    /// </summary>
    public Guid? Id { get; set; }

    /// <summary>
    /// Número da comanda
    /// </summary>
    public string CodigoComanda { get; set; }

    /// <summary>
    /// Identificação do RFId
    /// </summary>
    public string RFId { get; set; }

    /// <summary>
    /// Status da comanda
    /// </summary>
    public TipoStatusComandaEnum Status { get; set; }
}
