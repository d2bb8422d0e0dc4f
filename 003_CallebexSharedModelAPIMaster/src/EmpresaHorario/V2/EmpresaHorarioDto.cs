/*
 * Company schedule holding its per-day entries in EmpresaHorarioDias, where each entry carries an
 * EmpresaHorarioId for its parent. Id is nullable; ContratoId carries NotEmpty, while EmpresaId
 * has no attribute.
 */
using System;
using Callebex.Tools.Core.Attributes;
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Master.EmpresaHorario.V2
{
    public class EmpresaHorarioDto
    {
        public Nullable<Guid> Id { get; set; }

        [NotEmpty]
        public Guid ContratoId { get; set; }

        public Guid EmpresaId { get; set; }
        
        public TipoEmpresaHorarioEnum Tipo { get; set; }

        public TipoEmpresaHorarioStatusEnum Status { get; set; }

        public ICollection<EmpresaHorarioDiaDto> EmpresaHorarioDias { get; set; }

    }
}
