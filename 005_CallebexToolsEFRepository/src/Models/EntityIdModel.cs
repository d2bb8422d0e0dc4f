using System.ComponentModel.DataAnnotations;

namespace Callebex.Tools.EF.Repository.Models
{
    /// <summary>
    /// Base of the audited entities: a Guid key and the insert, update and disable stamps that
    /// CallebexContext fills on save.
    /// </summary>
    public abstract class EntityIdModel
    {
        protected EntityIdModel()
        {
            Id = Guid.NewGuid();
        }

        [Key]
        public Guid Id { get; set; }
        public Guid SystemInsertUserId { get; set; }
        public Guid SystemUpdateUserId { get; set; }
        public Guid? SystemDisabledUserId { get; set; }
        public DateTime SystemInsertDate { get; set; }
        public DateTime SystemUpdateDate { get; set; }
        public DateTime? SystemDisabledDate { get; set; }
        public bool SystemDisabled { get; set; }
    }
}
