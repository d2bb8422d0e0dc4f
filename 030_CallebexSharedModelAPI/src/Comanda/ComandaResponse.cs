/*
 * Mirrors ComandaRequest, but returns Status wrapped in CallebexEnumSerializeDTO instead of the
 * bare TipoStatusComandaEnum value.
 */
using System;
using Callebex.Shared.Base.Models;

namespace Callebex.Shared.Model.API.Comanda;

public class ComandaResponse
{
    public Guid? Id { get; set; }
    public string CodigoComanda { get; set; }
    public string RFId { get; set; }
    public CallebexEnumSerializeDTO<TipoStatusComandaEnum> Status { get; set; }
}
