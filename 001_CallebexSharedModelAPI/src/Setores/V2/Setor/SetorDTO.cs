/*
 * V2 sector data. Over V1 it adds an optional external id, a nullable TempoPermanenciaProcessos
 * and TipoProcesso, which is typed through BD, an alias for Callebex.Shared.Base.Enums.Setores.
 */
using BD = Callebex.Shared.Base.Enums.Setores;

namespace Callebex.Shared.Model.API.Setores.V2.Setor;

public class SetorDTO
{
    public Guid? Id { get; set; }

    public string Descricao { get; set; }

    public Uri? UriImage { get; set; }

    public string? ExternalId { get; set; }

    public int? TempoPermanenciaProcessos { get; set; }

    public BD.TipoProcessoSetorEnum TipoProcesso { get; set; }
}
