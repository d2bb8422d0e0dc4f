/*
 * Paged schedule list request with optional Status and Tipo enum filters; null leaves a filter
 * unset.
 */
using Callebex.Shared.Base.Paginacao;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.EmpresaHorario.V2
{
    public class EmpresaHorariosRequest : PaginacaoRequest
    {
        public TipoEmpresaHorarioStatusEnum? Status { get; set; }

        public TipoEmpresaHorarioEnum? Tipo { get; set; }

    }
}
