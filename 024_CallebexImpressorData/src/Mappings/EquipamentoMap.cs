/*
 * Maps EquipamentoEntity to table tbEquipamentos with Id as primary key and non-unique indexes on
 * Id, EmpresaId and ContratoId, applied when ImpressorDbContext builds its model.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Callebex.Impressor.Domain.Entity;

namespace Callebex.Impressor.Data.Mappings
{
    public class EquipamentoMap : IEntityTypeConfiguration<EquipamentoEntity>
    {
        public void Configure(EntityTypeBuilder<EquipamentoEntity> builder)
        {
            builder.ToTable("tbEquipamentos");

            builder.HasKey(e => e.Id);

            builder.HasIndex(s => s.Id);
            builder.HasIndex(s => s.EmpresaId);
            builder.HasIndex(s => s.ContratoId);
        }
    }
}
