namespace Callebex.Shared.Model.API.Comanda;

using System;

/// <summary>
/// Link between a tab and whoever was attached to it. ComandaId is non-nullable, so it is always
/// present, unlike the link Id.
/// </summary>
public class ComandaVinculadaResponse
{
    /// <summary>
    /// Id do vínculo
    /// </summary>
    public Guid? Id { get; set; }

    /// <summary>
    /// Id do vínculo para comanda
    /// </summary>
    public string QrCode { get; set; }

    /// <summary>
    /// ID da comanda
    /// </summary>
    public Guid ComandaId { get; set; }

    /// <summary>
    /// ID de quem foi vinculado na comanda
    /// </summary>
    public string ReferenciaId { get; set; }
}
