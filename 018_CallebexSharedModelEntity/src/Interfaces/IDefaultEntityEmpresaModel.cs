using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;

namespace Callebex.Shared.Model.Entity.Interfaces
{
    /// <summary>
    /// ID entidade padrão.
    /// </summary>
    public interface IDefaultEntityEmpresaModel : IDefaultEntityContratoModel
    {

        /// <summary>
        /// Id da empresa.
        /// </summary>
        Guid EmpresaId { get; set; }

    }
}
