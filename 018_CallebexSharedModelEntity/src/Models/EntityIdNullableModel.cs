using System.ComponentModel.DataAnnotations;
using System;

namespace Callebex.Shared.Model.Entity.Models
{

    /// <summary>
    /// ID Nullable.
    /// </summary>
    public abstract class EntityIdNullableModel
    {

        /// <summary>
        /// ID da entidade.
        /// </summary>
        [Key]
        public Guid? Id { get; set; }

        /// <summary>
        /// ID de usuário em inserção a partir do sistema.
        /// </summary>
        public Guid SystemInsertUserId { get; set; }

        /// <summary>
        /// ID de usuário em atualização a partir do sistema.
        /// </summary>
        public Guid SystemUpdateUserId { get; set; }

        /// <summary>
        /// ID de usuário em exclusão a partir do sistema.
        /// </summary>
        public Guid? SystemDisabledUserId { get; set; }

        /// <summary>
        /// Data da primeira inserção realizada a partir do sistema.
        /// </summary>
        public DateTime SystemInsertDate { get; set; }

        /// <summary>
        /// Data da última atualização realizada a partir do sistema.
        /// </summary>
        public DateTime SystemUpdateDate { get; set; }

        /// <summary>
        /// Data da exclusão realizada a partir do sistema.
        /// </summary>
        public DateTime? SystemDisabledDate { get; set; }

        /// <summary>
        /// Quando verdadeiro a Entidade foi desabilitada a partir do sistema.
        /// </summary>
        public bool SystemDisabled { get; set; }

        /// <summary>
        ///  Cria um novo objeto da entidade baseado na _Id_ Nullable.
        /// </summary>
        public EntityIdNullableModel() : base()
        {
            // Id is nullable, yet every new instance gets a fresh Guid, so it is only null if a
            // caller clears it.
            Id = Guid.NewGuid();
        }
    }
}
