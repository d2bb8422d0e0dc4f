using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;

namespace Callebex.Shared.Model.Entity.Interfaces
{
    /// <summary>
    /// ID entidade padrão.
    /// </summary>
    public interface IDefaultEntityContratoModel
    {
        /// <summary>
        /// Id da contrato.
        /// </summary>
        Guid ContratoId { get; set; }

        /// <summary>
        /// Mapeando a entidade.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="builder"></param>
        public static void MapperEntity<T>(EntityTypeBuilder<T> builder) where T : class, IDefaultEntityContratoModel
        {
            // Required plus indexed, since queries are expected to filter by contract.
            builder.Property(x => x.ContratoId)
                .IsRequired();
            builder.HasIndex(x => x.ContratoId);
        }
    }
}
