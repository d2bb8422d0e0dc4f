/*
 * Pairs a Guid identifier with a text description for the Segmento API.
 */
using System;

namespace Callebex.Shared.Model.API.Segmento.V1;

public class SegmentoDto
{
    public Guid Id { get; set; }
    public string Descricao { get; set; }
}
