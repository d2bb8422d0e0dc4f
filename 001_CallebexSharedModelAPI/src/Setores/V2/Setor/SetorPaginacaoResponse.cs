/*
 * Gives PaginacaoResult<SetorDTO> a concrete named type for paged sector lists.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Setores.V2.Setor;

public class SetorPaginacaoResponse : PaginacaoResult<SetorDTO>
{
}
