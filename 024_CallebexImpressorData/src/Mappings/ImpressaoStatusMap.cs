/*
 * Maps ImpressaoStatusEntity to tbImpressoesStatus, keyed by Id, with indexes for lookups by
 * status, processing date, company and contract.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Callebex.Impressor.Domain.Entity;

namespace Callebex.Impressor.Data.Mappings
{
    internal class ImpressaoStatusMap : IEntityTypeConfiguration<ImpressaoStatusEntity>
    {
        public void Configure(EntityTypeBuilder<ImpressaoStatusEntity> builder)
        {
            builder.ToTable("tbImpressoesStatus");

            builder.HasKey(e => e.Id);

            builder.HasIndex(s => s.Id);
            builder.HasIndex(s => s.Status);
            builder.HasIndex(s => s.DataProcessamento);
            builder.HasIndex(s => s.EmpresaId);
            builder.HasIndex(s => s.ContratoId);

            // Each status row points to one impression through ImpressaoId, and Restrict blocks
            // deleting an impression that still has status rows. EF also adds an index on
            // ImpressaoId by convention.
            builder.HasOne(e => e.Impressao)
                .WithMany()
                .HasForeignKey(e => e.ImpressaoId)
                .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
