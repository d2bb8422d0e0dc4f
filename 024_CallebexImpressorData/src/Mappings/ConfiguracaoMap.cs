/*
 * Maps ConfiguracaoEmpresaEntity to table tbConfiguracoes with Id as primary key and separate
 * non-unique indexes on Id, EmpresaId and ContratoId; ImpressorDbContext applies it in
 * OnModelCreating.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Callebex.Impressor.Domain.Entity;

namespace Callebex.Impressor.Data.Mappings
{
    public class ConfiguracaoMap : IEntityTypeConfiguration<ConfiguracaoEmpresaEntity>
    {
        public void Configure(EntityTypeBuilder<ConfiguracaoEmpresaEntity> builder)
        {
            builder.ToTable("tbConfiguracoes");
            builder.HasKey(e => e.Id);
            builder.HasIndex(s => s.Id);
            builder.HasIndex(s => s.EmpresaId);
            builder.HasIndex(s => s.ContratoId);
        }
    }
}
