/*
 * Obsolete V2 paginated listing request with an optional name filter.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Master.Perfil.V2;

[Obsolete]
public class PerfilListRequest : PaginacaoRequest
{
	public string? Nome { get; set; }
}
