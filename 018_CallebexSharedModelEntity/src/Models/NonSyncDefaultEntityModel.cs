using System.ComponentModel.DataAnnotations.Schema;
using System;

using Callebex.Tools.EF.Repository.Models;

namespace Callebex.Shared.Model.Entity.Models
{
    /// <summary>
    /// ID Default.
    /// </summary>
    public abstract class NonSyncDefaultEntityContratoModel : NonSyncEntityIdModel
    {

        /// <summary>
        /// ID do contrato.
        /// </summary>
        [ForeignKey("Contrato")]
        public virtual Guid ContratoId { get; set; }

        /// <summary>
        /// Non-sync counterpart of the contract-scoped base, built on NonSyncEntityIdModel and not
        /// EntityIdModel.
        /// </summary>
        protected NonSyncDefaultEntityContratoModel() : base()
        {
            
        }

    }

    /// <summary>
    /// ID Default.
    /// </summary>
    public abstract class NonSyncDefaultEntityEmpresaModel : NonSyncDefaultEntityContratoModel
    {

        /// <summary>
        /// ID da empresa.
        /// </summary>
        [ForeignKey("Empresa")]
        public virtual Guid EmpresaId { get; set; }

        /// <summary>
        /// Non-sync variant in which the company is required.
        /// </summary>
        protected NonSyncDefaultEntityEmpresaModel() : base()
        {

        }

    }

    /// <summary>
    /// ID Default Nullable.
    /// </summary>
    public abstract class NonSyncDefaultEntityEmpresaNullableModel : NonSyncDefaultEntityContratoModel
    {

        /// <summary>
        /// ID da empresa.
        /// </summary>
        [ForeignKey("Empresa")]
        public virtual Guid? EmpresaId { get; set; }

        /// <summary>
        /// Non-sync variant in which the company is optional.
        /// </summary>
        protected NonSyncDefaultEntityEmpresaNullableModel() : base()
        {

        }

    }
}
