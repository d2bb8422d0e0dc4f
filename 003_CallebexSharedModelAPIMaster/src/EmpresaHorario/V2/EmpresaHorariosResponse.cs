/*
 * Paged schedule listing whose items are EmpresaHorarioDto records.
 */
using Callebex.Shared.Base.Paginacao;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.EmpresaHorario.V2
{
    public class EmpresaHorariosResponse : PaginacaoResult<EmpresaHorarioDto>
    {
    }
}
