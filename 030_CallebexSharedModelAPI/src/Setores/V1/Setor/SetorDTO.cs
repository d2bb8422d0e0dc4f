/*
 * Gives a sector an optional Guid, a description and an image address as a Uri.
 */
using System;

namespace Callebex.Shared.Model.API.Setores.V1.Setor;

public class SetorDTO
{
    public Guid? Id { get; set; }
    public string Descricao { get; set; }
    public Uri UriImage { get; set; }
}
