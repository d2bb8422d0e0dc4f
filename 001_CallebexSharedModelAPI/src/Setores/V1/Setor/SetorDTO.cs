/*
 * V1 sector summary: id, description and an optional image URI.
 */
using Callebex.Shared.Model.API.Setores.V2.Setor;

namespace Callebex.Shared.Model.API.Setores.V1.Setor;

public class SetorDTO
{
    public Guid? Id { get; set; }

    public string Descricao { get; set; }

    public Uri? UriImage { get; set; }
}
