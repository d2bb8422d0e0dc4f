/*
 * Records the model that ImpressorDbContext and its mapping classes produce. The EF Core
 * migrations tooling compares this model with the current one to generate the next migration. Each
 * entity block lists its key first and the other properties in name order, each with the SQLite
 * column type chosen for it. Foreign keys are declared in two later blocks, after every entity
 * exists. Editing a mapping class without adding a migration leaves this snapshot and the model
 * apart, and the next migration then carries that difference.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Callebex.Impressor.Data.Contexts;

#nullable disable

namespace Callebex.Impressor.Data.Migrations
{
    [DbContext(typeof(ImpressorDbContext))]
    partial class ImpressorDbContextModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Stores the EF Core version that wrote this snapshot as model metadata.
            modelBuilder.HasAnnotation("ProductVersion", "7.0.14");

            // ConfiguracaoEmpresaEntity, matching ConfiguracaoMap: table tbConfiguracoes with key
            // Id and three indexes.
            modelBuilder.Entity("Callebex.Impressor.Domain.Entity.ConfiguracaoEmpresaEntity", b =>
                {
                    // Guid keys are stored as TEXT in SQLite. ValueGeneratedOnAdd lets EF assign a
                    // new Guid when an entity is added with an empty Id.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<Guid>("ContratoId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("EmpresaId")
                        .HasColumnType("TEXT");

                    b.Property<int>("MinutosMaximoProcessamentoImpressao")
                        .HasColumnType("INTEGER");

                    // SQLite has no boolean type, so bool flags are stored as INTEGER, 0 for false
                    // and 1 for true.
                    b.Property<bool>("SystemDisabled")
                        .HasColumnType("INTEGER");

                    // DateTime? and Guid? give nullable columns, while the other System* columns
                    // below are non-nullable.
                    b.Property<DateTime?>("SystemDisabledDate")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("SystemDisabledUserId")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("SystemInsertDate")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("SystemInsertUserId")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("SystemUpdateDate")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("SystemUpdateUserId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    // Indexes are listed in name order, not in the order ConfiguracaoMap declares
                    // them. The separate index on Id sits beside the primary key.
                    b.HasIndex("ContratoId");

                    b.HasIndex("EmpresaId");

                    b.HasIndex("Id");

                    // The null argument means no schema, which SQLite does not use.
                    b.ToTable("tbConfiguracoes", (string)null);
                });

            // EquipamentoEntity, matching EquipamentoMap; it is the parent in the link from
            // impressions.
            modelBuilder.Entity("Callebex.Impressor.Domain.Entity.EquipamentoEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<bool>("Ativo")
                        .HasColumnType("INTEGER");

                    // String properties have no IsRequired, so these TEXT columns accept null.
                    b.Property<string>("Caminho")
                        .HasColumnType("TEXT");

                    b.Property<string>("Codigo")
                        .HasColumnType("TEXT");

                    // Colunas and QuantidadeVias are required integers here, unlike the nullable
                    // QuantidadeVias on impressions.
                    b.Property<int>("Colunas")
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("ContratoId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Descricao")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("EmpresaId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Erro")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ExistenteNaAPI")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Log")
                        .HasColumnType("TEXT");

                    b.Property<string>("Modelo")
                        .HasColumnType("TEXT");

                    b.Property<int>("QuantidadeVias")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Senha")
                        .HasColumnType("TEXT");

                    b.Property<bool>("SystemDisabled")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("SystemDisabledDate")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("SystemDisabledUserId")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("SystemInsertDate")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("SystemInsertUserId")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("SystemUpdateDate")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("SystemUpdateUserId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Titulo")
                        .HasColumnType("TEXT");

                    b.Property<string>("Usuario")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("ContratoId");

                    b.HasIndex("EmpresaId");

                    b.HasIndex("Id");

                    b.ToTable("tbEquipamentos", (string)null);
                });

            // ImpressaoEntity, matching ImpressaoMap; its relationship to equipment is declared in
            // a later block.
            modelBuilder.Entity("Callebex.Impressor.Domain.Entity.ImpressaoEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<Guid>("ContratoId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("EmpresaId")
                        .HasColumnType("TEXT");

                    // This is a non-nullable Guid, so each impression must name an equipment row;
                    // the required link is set below.
                    b.Property<Guid>("EquipamentoId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ExternalCode")
                        .HasColumnType("TEXT");

                    b.Property<string>("ExternalId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Impressao")
                        .HasColumnType("TEXT");

                    // Nullable here, so an impression may leave QuantidadeVias unset.
                    b.Property<int?>("QuantidadeVias")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>("RecievedAt")
                        .HasColumnType("TEXT");

                    // The 500 limit from ImpressaoMap is kept in the model, while the column type
                    // stays TEXT, which SQLite does not limit by length.
                    b.Property<string>("Referencia")
                        .HasMaxLength(500)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("SentAt")
                        .HasColumnType("TEXT");

                    b.Property<bool>("SystemDisabled")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("SystemDisabledDate")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("SystemDisabledUserId")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("SystemInsertDate")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("SystemInsertUserId")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("SystemUpdateDate")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("SystemUpdateUserId")
                        .HasColumnType("TEXT");

                    b.Property<string>("TipoImpressao")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("ContratoId");

                    b.HasIndex("EmpresaId");

                    // Declared in ImpressaoMap; without that, EF would still index this foreign
                    // key by convention.
                    b.HasIndex("EquipamentoId");

                    b.HasIndex("Id");

                    // The index on Referencia is not unique, so several impressions may share a
                    // value.
                    b.HasIndex("Referencia");

                    b.ToTable("tbImpressoes", (string)null);
                });

            // ImpressaoStatusEntity, matching ImpressaoStatusMap; each row belongs to one
            // impression through ImpressaoId.
            modelBuilder.Entity("Callebex.Impressor.Domain.Entity.ImpressaoStatusEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<Guid>("ContratoId")
                        .HasColumnType("TEXT");

                    // Nullable, so a status row may exist with no DataProcessamento; the index
                    // below covers both null and set values.
                    b.Property<DateTime?>("DataProcessamento")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("EmpresaId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("ImpressaoId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Log")
                        .HasColumnType("TEXT");

                    // Status is a nullable int, and its index is non-unique, so many rows can
                    // share a value.
                    b.Property<int?>("Status")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("SystemDisabled")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("SystemDisabledDate")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("SystemDisabledUserId")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("SystemInsertDate")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("SystemInsertUserId")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("SystemUpdateDate")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("SystemUpdateUserId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("ContratoId");

                    b.HasIndex("DataProcessamento");

                    b.HasIndex("EmpresaId");

                    b.HasIndex("Id");

                    // ImpressaoStatusMap does not declare this index; EF adds it by convention for
                    // the ImpressaoId foreign key.
                    b.HasIndex("ImpressaoId");

                    b.HasIndex("Status");

                    b.ToTable("tbImpressoesStatus", (string)null);
                });

            // Relationships come after all the entity blocks so that both ends exist when each
            // link is defined.
            modelBuilder.Entity("Callebex.Impressor.Domain.Entity.ImpressaoEntity", b =>
                {
                    // IsRequired follows from the non-nullable EquipamentoId. Restrict stops a
                    // delete of equipment that still has impressions, which is why LimparBase
                    // deletes impressions before equipment.
                    b.HasOne("Callebex.Impressor.Domain.Entity.EquipamentoEntity", "Equipamento")
                        .WithMany()
                        .HasForeignKey("EquipamentoId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Equipamento is a navigation on the impression; WithMany with no argument
                    // gives equipment no collection pointing back.
                    b.Navigation("Equipamento");
                });

            modelBuilder.Entity("Callebex.Impressor.Domain.Entity.ImpressaoStatusEntity", b =>
                {
                    // The same pattern applies one level down: each status row requires its
                    // impression, and Restrict blocks deleting an impression that still has status
                    // rows.
                    b.HasOne("Callebex.Impressor.Domain.Entity.ImpressaoEntity", "Impressao")
                        .WithMany()
                        .HasForeignKey("ImpressaoId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Impressao");
                });
#pragma warning restore 612, 618
        }
    }
}
