/*
 * Plain data record of one audit entry: who acted, what kind of change and its text, optional
 * links, and when it happened.
 */
using System;

using Callebex.Shared.Model.Entity.Interfaces;

namespace Callebex.Shared.Model.Entity
{

    public class Audit
    {

        public Guid Id { get; set; }

        public Guid UsuarioId { get; set; }
        
        public String UsuarioNome { get; set; }

        #region Alterações

        public TipoAuditoriaMovEnum TpAuditoria { get; set; }
        
        public String Descricao { get; set; }

        #endregion

        #region Vínculos

        /// <summary>
        /// Both links are nullable, so an entry may refer to no record or no origin.
        /// </summary>
        public Guid? RegistroId { get; set; }

        public Guid? OrigemId { get; set; }

        #endregion

        public DateTime Data { get; set; }
    }

}
