using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;

namespace Callebex.Shared.Model.Entity.Interfaces
{
    /// <summary>
    /// ID entidade Non Sync.
    /// </summary>
    public interface INonSyncEntityIdModel
    {
        /// <summary>
        /// ID da entidade.
        /// </summary>
        Guid Id { get; set; }

        /// <summary>
        /// ID de usuário em inserção a partir do sistema.
        /// </summary>
        Guid SystemInsertUserId { get; set; }
        /// <summary>
        /// ID de usuário em atualização a partir do sistema.
        /// </summary>
        Guid SystemUpdateUserId { get; set; }
        /// <summary>
        /// ID de usuário em exclusão a partir do sistema.
        /// </summary>
        Guid? SystemDisabledUserId { get; set; }

        /// <summary>
        /// Data da primeira inserção realizada a partir do sistema.
        /// </summary>
        DateTime SystemInsertDate { get; set; }
        /// <summary>
        /// Data da última atualização realizada a partir do sistema.
        /// </summary>
        DateTime SystemUpdateDate { get; set; }
        /// <summary>
        /// Data da exclusão realizada a partir do sistema.
        /// </summary>
        DateTime? SystemDisabledDate { get; set; }

        /// <summary>
        /// Quando verdadeiro a Entidade foi desabilitada a partir do sistema e será desconsiderada nas operações, que também afetará o Query Filter.
        /// </summary>
        bool SystemDisabled { get; set; }

        /// <summary>
        /// Mapeando a entidade.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="builder"></param>
        public static void MapperEntity<T>(EntityTypeBuilder<T> builder) where T : class, INonSyncEntityIdModel
        {
            // Both dates are stored as "datetime", so their precision is the database's datetime
            // precision, not full DateTime precision.
            builder.Property(x => x.SystemInsertDate)
                .HasColumnType("datetime");
            builder.Property(x => x.SystemUpdateDate)
                .HasColumnType("datetime");
            // A default of false means rows inserted without this flag stay visible.
            builder.Property(x => x.SystemDisabled)
                .HasDefaultValue(false);

            // This global filter hides soft-deleted rows from every query on the entity. Reading
            // them back requires IgnoreQueryFilters.
            builder.HasQueryFilter(x => !x.SystemDisabled);
            // Indexed because the query filter applies this predicate to every query.
            builder.HasIndex(x => x.SystemDisabled);
        }
    }
}
