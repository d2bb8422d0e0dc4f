/*
 * Maps ImpressaoEntity to tbImpressoes, keyed by Id, with a 500-character indexed Referencia,
 * several lookup indexes and a required link to its equipment row.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Callebex.Impressor.Domain.Entity;

namespace Callebex.Impressor.Data.Mappings
{
    internal class ImpressaoMap : IEntityTypeConfiguration<ImpressaoEntity>
    {
        public void Configure(EntityTypeBuilder<ImpressaoEntity> builder)
        {
            builder.ToTable("tbImpressoes");

            builder.HasKey(e => e.Id);
            builder.Property(x => x.Referencia).HasMaxLength(500);
            builder.HasIndex(x => x.Referencia);

            builder.HasIndex(s => s.Id);
            builder.HasIndex(s => s.EmpresaId);
            builder.HasIndex(s => s.ContratoId);
            builder.HasIndex(s => s.EquipamentoId);

            // Each impression references one equipment row through EquipamentoId. Restrict makes
            // it fail to delete equipment that is still referenced, so LimparBase removes
            // impressions first.
            builder.HasOne(e => e.Equipamento)
                .WithMany()
                .HasForeignKey(e => e.EquipamentoId)
                .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
