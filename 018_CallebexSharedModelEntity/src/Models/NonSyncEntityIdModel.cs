/*
 * Abstract base that gives an entity a Guid key plus insert, update and disable audit fields.
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.Entity.Models;

public abstract class NonSyncEntityIdModel
{
    protected NonSyncEntityIdModel()
    {
        // Every construction assigns a fresh Guid; the public setter lets a loader overwrite it
        // with a stored key.
        Id =  Guid.NewGuid();
    }
    
    [Key]
    public Guid Id { get; set; }
    public Guid SystemInsertUserId { get; set; }
    public Guid SystemUpdateUserId { get; set; }
    /// <summary>
    /// The disable user and date are nullable, while the insert and update ones always hold a
    /// value.
    /// </summary>
    public Guid? SystemDisabledUserId { get; set; }
    public DateTime SystemInsertDate { get; set; }
    public DateTime SystemUpdateDate { get; set; }
    public DateTime? SystemDisabledDate { get; set; }
    public bool SystemDisabled { get; set; }
}
