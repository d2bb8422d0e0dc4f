/*
 * V3 paginated listing request that filters by an optional name and an optional profile type.
 */
using Callebex.Shared.Base.Enums;
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Master.Perfil.V3;

public class PerfilListRequest : PaginacaoRequest
{
	public string? Nome { get; set; }
	
	public TipoPerfilEnum? Tipo { get; set; }
}
