/*
 * Abstract EntityIdModel subtype that adds no members of its own.
 */
namespace Callebex.Tools.EF.Repository.Models
{
    public abstract class NonSyncEntityIdModel : EntityIdModel
    {
    }
}
