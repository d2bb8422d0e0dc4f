/*
 * Sets up an Entity Framework Core context over a SQLite file named database.db, kept in a
 * Database folder beside the entry assembly. OnConfiguring builds the connection string from
 * PathBase, which creates that folder the first time it is missing. OnModelCreating applies the
 * four mapping classes that set tables, keys, indexes and foreign keys. LimparBase empties every
 * table from child to parent, so the Restrict foreign keys set in the mappings never block a
 * delete.
 */
using Microsoft.EntityFrameworkCore;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using Callebex.Impressor.Data.Mappings;
using Callebex.Impressor.Domain.Entity;

namespace Callebex.Impressor.Data.Contexts
{
    public class ImpressorDbContext : DbContext
    {
        public DbSet<ImpressaoEntity> Impressao { get; set; }
        public DbSet<EquipamentoEntity> Equipamento { get; set; }
        public DbSet<ImpressaoStatusEntity> ImpressaoStatus { get; set; }
        public DbSet<ConfiguracaoEmpresaEntity> ConfiguracaoEmpresa { get; set; }
        private const string DatabaseFileName = "database.db";

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.ApplyConfiguration(new ImpressaoMap());
            modelBuilder.ApplyConfiguration(new EquipamentoMap());
            modelBuilder.ApplyConfiguration(new ConfiguracaoMap());
            modelBuilder.ApplyConfiguration(new ImpressaoStatusMap());
        }

        /// <summary>
        /// Returns the Database folder beside the entry assembly's file and creates it when it is
        /// absent, so the SQLite file can be opened there.
        /// </summary>
        public static string PathBase()
        {
            var caminho = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "Database");

            if (!Directory.Exists(caminho))
            {
                Directory.CreateDirectory(caminho);
            }

            return caminho;
        }

        /// <summary>
        /// Status rows are removed before impressions, and impressions before equipment, with each
        /// step saved on its own, because both foreign keys use Restrict. An exception ends the
        /// method quietly and leaves the steps already saved committed.
        /// </summary>
        public static async Task LimparBase(ImpressorDbContext context)
        {
            try
            {

                var dependentes = await context.ImpressaoStatus.ToListAsync();
                context.RemoveRange(dependentes);
                await context.SaveChangesAsync();

                var mestres = await context.Impressao.ToListAsync();
                context.RemoveRange(mestres);
                await context.SaveChangesAsync();

                var equipamentos = await context.Equipamento.ToListAsync();
                context.RemoveRange(equipamentos);
                await context.SaveChangesAsync();

                var configuracoes = await context.ConfiguracaoEmpresa.ToListAsync();
                context.RemoveRange(configuracoes);
                await context.SaveChangesAsync();

            }
            catch { }
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            var caminhoArquivo = Path.Combine(PathBase(), DatabaseFileName);

            optionsBuilder.UseSqlite($"Data Source={caminhoArquivo}");
        }
    }
}
