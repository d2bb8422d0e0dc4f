using System.ComponentModel.DataAnnotations.Schema;
using System;

using Callebex.Tools.EF.Repository;

namespace Callebex.Shared.Model.Entity.Models
{
    /// <summary>
    /// ID Default.
    /// </summary>
    public abstract class DefaultEntityContratoModel :  EntityIdModel
    {

        /// <summary>
        /// ID do contrato.
        /// </summary>
        [ForeignKey("Contrato")]
        public virtual Guid ContratoId { get; set; }

        /// <summary>
        /// Contract-scoped base. ContratoId is a non-nullable Guid, so an unset value is
        /// Guid.Empty, not null.
        /// </summary>
        protected DefaultEntityContratoModel() : base()
        {
            
        }

    }

    /// <summary>
    /// ID Default.
    /// </summary>
    public abstract class DefaultEntityEmpresaModel : DefaultEntityContratoModel
    {

        /// <summary>
        /// ID da empresa.
        /// </summary>
        [ForeignKey("Empresa")]
        public virtual Guid EmpresaId { get; set; }

        /// <summary>
        /// Adds a company that is always required on top of the contract.
        /// </summary>
        protected DefaultEntityEmpresaModel() : base()
        {

        }

    }

    /// <summary>
    /// ID Default Nullable.
    /// </summary>
    public abstract class DefaultEntityEmpresaNullableModel : DefaultEntityContratoModel
    {

        /// <summary>
        /// ID da empresa.
        /// </summary>
        [ForeignKey("Empresa")]
        public virtual Guid? EmpresaId { get; set; }

        /// <summary>
        /// Same as the company model, but the company is optional and null means no company is set.
        /// </summary>
        protected DefaultEntityEmpresaNullableModel() : base()
        {

        }

    }
}
