/*
 * Wraps the EF Core context so that entities are hard-deleted only through explicit Delete calls
 * or soft-deleted through Cancel, and every save stamps audit fields. The Remove and RemoveRange
 * overrides throw, while Delete and DeleteRange call the base implementations directly. Cancel
 * flags an EntityIdModel as disabled and marks it Modified, so the next SaveChangesAsync writes it
 * and also sets its update stamps. Synchronous SaveChanges throws, so every save runs through
 * SaveChangesAsync and its transaction handling.
 */
using Microsoft.EntityFrameworkCore;
using Callebex.Tools.Core.CallebexException;

namespace Callebex.Tools.EF.Repository
{
    public class CallebexContext : DbContext
    {
        private const string ExceptionRemove = "Operação não permitida, usar Cancel \nATENÇÃO: Método desabilitado, usar o cancel para desabilitar (PADRÃO CALLEBEX), se realmente for necessário deletar use \"Delete\"";
        /// <summary>
        /// Written into insert, update and disabled audit fields; when null, as after the
        /// parameterless constructor, Guid.Empty is recorded instead.
        /// </summary>
        public Guid? UsuarioId
        {
            get;
            set;
        }
        public CallebexContext(Guid usuarioId)
        {
            UsuarioId = usuarioId;
        }
        public CallebexContext(DbContextOptions options, Guid usuarioId)
            : base(options)
        {
            UsuarioId = usuarioId;
        }
        public CallebexContext() { }



        public override Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry Remove(object entity)
        {
            throw new CallebexEntityException(ExceptionRemove);
        }

        public override Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry<TEntity> Remove<TEntity>(TEntity entity)
        {
            throw new CallebexEntityException(ExceptionRemove);
        }

        public override void RemoveRange(params object[] entities)
        {
            throw new CallebexEntityException(ExceptionRemove);
        }

        public override void RemoveRange(IEnumerable<object> entities)
        {
            throw new CallebexEntityException(ExceptionRemove);
        }

        /// <summary>
        /// Calls base.Remove, which skips the throwing override on this class.
        /// </summary>
        public Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry Delete(object entity)
        {
            return base.Remove(entity);
        }

        public Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry<TEntity> Delete<TEntity>(TEntity entity)
            where TEntity : class
        {
            return base.Remove(entity);
        }

        public void DeleteRange(params object[] entities)
        {
            base.RemoveRange(entities);
        }

        public void DeleteRange(IEnumerable<object> entities)
        {
            base.RemoveRange(entities);
        }

        /// <summary>
        /// Setting State to Modified begins tracking a detached entity and marks all its properties
        /// modified. Nothing is written until SaveChangesAsync runs.
        /// </summary>
        public void Cancel<T>(T entity)
            where T : EntityIdModel
        {
            var entityEntry = Entry(entity);

            entityEntry.Entity.SystemDisabled = true;
            entityEntry.Entity.SystemDisabledDate = DateTime.Now;
            entityEntry.Entity.SystemDisabledUserId = UsuarioId ?? Guid.Empty;

            entityEntry.State = EntityState.Modified;
        }

        public async Task Cancel<T>(System.Linq.Expressions.Expression<Func<T, bool>> where)
            where T : EntityIdModel
        {
            // When several rows match, only the first one returned is cancelled.
            var obj = await Set<T>().Where(where).FirstOrDefaultAsync();
            if (obj == null)
                throw new CallebexEntityException("Registrado não encontrado.");

            // The entity is now tracked as Modified, but the caller must still call
            // SaveChangesAsync to persist it.
            Cancel(obj);
        }
        public override int SaveChanges()
        {
            throw new Exception("Método Bloqueado. Utilize SaveChangesAsync");
        }

        public override async Task<int> SaveChangesAsync(CancellationToken cancellationToken = default)
        {
            // Read before any transaction is begun, so a call inside a caller's transaction
            // neither commits nor rolls it back.
            var ownsTransaction = Database.CurrentTransaction == null;


            try
            {
                // Captured once so every entry in one save gets the same timestamp.
                var now = DateTime.Now;

                // Opens a transaction per save; a context that already has one open saves inside
                // the caller's transaction instead.
                if (ownsTransaction)
                    await Database.BeginTransactionAsync(cancellationToken);

                // Only Added and Modified entries are stamped; Deleted and Unchanged entries keep
                // their values. Cancelled entities are Modified, so they receive update stamps as
                // well.
                foreach (var entry in ChangeTracker.Entries())
                {
                    var entityDb = entry.Entity as EntityIdModel;
                    if (entityDb is not null)
                    {
                        switch (entry.State)
                        {
                            case EntityState.Modified:
                                entityDb.SystemUpdateDate = now;
                                entityDb.SystemUpdateUserId = UsuarioId ?? Guid.Empty;
                                break;
                            case EntityState.Added:
                                entityDb.SystemInsertDate = now;
                                // A new row starts with its update date and user equal to its
                                // insert date and user.
                                entityDb.SystemUpdateDate = now;
                                entityDb.SystemInsertUserId = UsuarioId ?? Guid.Empty;
                                entityDb.SystemUpdateUserId = UsuarioId ?? Guid.Empty;
                                break;
                        }
                    }
                }
                var ret = await base.SaveChangesAsync(cancellationToken);
                if (ownsTransaction)
                    await Database.CommitTransactionAsync(cancellationToken);

                return ret;
            }
            catch (Exception)
            {
                // Rolls back only a transaction this call opened; the exception is rethrown with
                // its original stack.
                if (ownsTransaction)
                    await Database.RollbackTransactionAsync(cancellationToken);
                throw;
            }
        }
    }
}
