/*
 * Same fields as the V1 SetorDTO, now with nullable annotations, plus an ExternalId string.
 */
using System;
using Callebex.Shared.Model.API.Setores.V1.SetorEmpresa;

namespace Callebex.Shared.Model.API.Setores.V2.Setor;

public class SetorDTO
{
    public Guid? Id { get; set; }
    public string? Descricao { get; set; }
    public Uri? UriImage { get; set; }
    public string? ExternalId { get; set; }
}
