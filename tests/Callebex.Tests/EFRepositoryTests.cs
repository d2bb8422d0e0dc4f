/*
 * Exercises CallebexContext and the Repository over an in-memory SQLite database. The tests cover
 * user and date stamping, cancelling and deleting, joining a caller's transaction, ordered paging
 * and failure handling. Every context shares one open connection, so rows saved through one
 * context are seen by the next. Each test builds its own instance, and so its own database.
 */
using Callebex.Tools.Core.CallebexException;
using Callebex.Tools.EF.Repository;
using Callebex.Tools.EF.Repository.Models;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;

namespace Callebex.Tests;

#pragma warning disable CS0618 // Repository is obsolete, still a job of the library

public class CategoriaTeste : EntityIdModel
{
    public string Nome { get; set; }
}

/// <summary>
/// CategoriaId is nullable, so a product may have no category, and the Categoria navigation lets a
/// new category be inserted together with its product.
/// </summary>
public class ProdutoTeste : EntityIdModel
{
    public string Nome { get; set; }
    public Guid? CategoriaId { get; set; }
    public CategoriaTeste Categoria { get; set; }
}

public class ContextoTeste : CallebexContext
{
    public ContextoTeste(DbContextOptions options, Guid usuarioId) : base(options, usuarioId) { }
    public DbSet<ProdutoTeste> Produtos { get; set; }
    /// <summary>
    /// The unique index on Nome and the 50-character limit are what the duplicate and too-long
    /// refusals in these tests and in EFApiTests run into.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<ProdutoTeste>().HasIndex(x => x.Nome).IsUnique();
        modelBuilder.Entity<ProdutoTeste>().Property(x => x.Nome).HasMaxLength(50);
    }
}

public sealed class EFRepositoryTests : IDisposable
{
    /// <summary>
    /// An in-memory SQLite database lives only while its connection stays open, which is why the
    /// connection is opened here and disposed with the test class.
    /// </summary>
    private readonly SqliteConnection _conexao = new("Data Source=:memory:");

    public EFRepositoryTests()
    {
        _conexao.Open();
        Contexto(Guid.Empty).Database.EnsureCreated();
    }

    public void Dispose() => _conexao.Dispose();

    /// <summary>
    /// The Guid is the user each save through this context stamps on the rows.
    /// </summary>
    private ContextoTeste Contexto(Guid usuario) =>
        new(new DbContextOptionsBuilder().UseSqlite(_conexao).Options, usuario);

    [Fact]
    public async Task Contexto_carimba_usuario_cancela_e_apaga()
    {
        // Two different users let the test tell the insert stamp apart from the update stamp.
        var (inclui, altera) = (Guid.NewGuid(), Guid.NewGuid());
        var produto = new ProdutoTeste { Nome = "Pizza" };
        var ctx = Contexto(inclui);
        ctx.Add(produto);
        await ctx.SaveChangesAsync();
        Assert.Equal(inclui, produto.SystemInsertUserId);
        Assert.Equal(inclui, produto.SystemUpdateUserId);
        Assert.NotEqual(default, produto.SystemInsertDate);
        Assert.Equal(produto.SystemInsertDate, produto.SystemUpdateDate);

        // The second context saves under another user, which changes only the update stamp, while
        // the insert user stays as before.
        ctx = Contexto(altera);
        (await ctx.Produtos.SingleAsync()).Nome = "Pizza grande";
        await ctx.SaveChangesAsync();
        // Cancel marks the matching row as disabled instead of removing it, and it takes effect
        // only with the following SaveChanges.
        await ctx.Cancel<ProdutoTeste>(x => x.Nome == "Pizza grande");
        await ctx.SaveChangesAsync();
        var salvo = await Contexto(Guid.Empty).Produtos.SingleAsync();
        Assert.Equal((inclui, altera, altera), (salvo.SystemInsertUserId, salvo.SystemUpdateUserId, salvo.SystemDisabledUserId));
        Assert.True(salvo.SystemDisabled);
        Assert.NotNull(salvo.SystemDisabledDate);

        Assert.Throws<CallebexEntityException>(() => ctx.Remove(salvo));
        Assert.Throws<CallebexEntityException>(() => ctx.RemoveRange(salvo));
        // xUnit's Throws matches the exact type, so this expects a plain Exception and not a
        // subclass.
        Assert.Throws<Exception>(() => ctx.SaveChanges());
        // Delete is the call that removes the row for good, and the count of zero confirms it.
        ctx.Delete(await ctx.Produtos.SingleAsync());
        await ctx.SaveChangesAsync();
        Assert.Equal(0, await Contexto(Guid.Empty).Produtos.CountAsync());

        // A save inside the caller's own transaction joins it, and the caller's commit keeps both rows.
        ctx = Contexto(inclui);
        await using (var transacao = await ctx.Database.BeginTransactionAsync())
        {
            ctx.Add(new ProdutoTeste { Nome = "Suco" });
            await ctx.SaveChangesAsync();
            ctx.Add(new ProdutoTeste { Nome = "Agua" });
            await ctx.SaveChangesAsync();
            await transacao.CommitAsync();
        }
        Assert.Equal(2, await Contexto(Guid.Empty).Produtos.CountAsync());
    }

    [Fact]
    public async Task Repository_seleciona_pagina_ordenada()
    {
        var repo = new Repository(Contexto(Guid.NewGuid()));
        var bebida = new CategoriaTeste { Nome = "Bebida" };
        // Names are inserted out of order so that the sort is visible, and only A gets the new
        // Bebida category, saved through the navigation.
        foreach (var nome in new[] { "C", "A", "E", "B", "D" })
            repo.Add(new ProdutoTeste { Nome = nome, Categoria = nome == "A" ? bebida : null });
        await repo.SaveChanges();

        repo = new Repository(Contexto(Guid.Empty));
        // All five names pass the filter, and sorted descending they are E, D, C, B, A. Page 2
        // with 2 per page is then C and B, the count is 5 and the number of pages is 5/2 rounded
        // up, which is 3.
        var (nomes, count, pages) = await repo.Select<ProdutoTeste, string, string>(x => x.Nome != "Z", x => x.Nome, x => x.Nome, Repository.TipoOrderBy.Desc, 2, 2);
        Assert.Equal(new[] { "C", "B" }, nomes);
        Assert.Equal((5, 3), (count, pages));

        var a = await repo.GetFirst<ProdutoTeste>(x => x.Nome == "A");
        // Passing the navigation as an include loads Categoria along with the product.
        Assert.Equal("Bebida", (await repo.GetById<ProdutoTeste>(a.Id, x => x.Categoria)).Categoria.Nome);
        Assert.True(await repo.Exists<ProdutoTeste>(x => x.CategoriaId == bebida.Id));
    }

    [Fact]
    public async Task Falhas_do_contexto_e_do_repository()
    {
        var ctx = Contexto(Guid.NewGuid());
        var ex = await Assert.ThrowsAsync<CallebexEntityException>(() => ctx.Cancel<ProdutoTeste>(x => x.Nome == "nenhum"));
        Assert.Equal("Registrado não encontrado.", ex.Message);

        // A refused save rolls its transaction back and surfaces as CallebexEntityException; the
        // context can save again afterwards.
        var repo = new Repository(ctx);
        // The two products share the name Suco, so SQLite's unique index refuses the save.
        repo.Add(new ProdutoTeste { Nome = "Suco" });
        var duplicado = new ProdutoTeste { Nome = "Suco" };
        repo.Add(duplicado);
        ex = await Assert.ThrowsAsync<CallebexEntityException>(() => repo.SaveChanges());
        Assert.Contains("UNIQUE", ex.Message);
        // A count of zero shows that the first Suco was not kept either.
        Assert.Equal(0, await Contexto(Guid.Empty).Produtos.CountAsync());
        // After the duplicate is detached, only the first product is still waiting, so the retry
        // writes one row.
        ctx.Entry(duplicado).State = EntityState.Detached;
        Assert.Equal(1, await repo.SaveChanges());
        Assert.Throws<CallebexEntityException>(() => repo.Remove(duplicado));
    }

    [Fact]
    public async Task Repository_paginacao_limites()
    {
        var repo = new Repository(Contexto(Guid.NewGuid()));
        for (var i = 0; i < 3; i++)
            repo.Add(new ProdutoTeste { Nome = $"P{i}" });
        await repo.SaveChanges();

        // Page 0 is rejected. Page 1 with a size of 0 returns all three rows as a single page,
        // while a call with no paging returns all rows with a null count and page count.
        await Assert.ThrowsAsync<ArgumentException>(() => repo.Select<ProdutoTeste>(x => true, 0, 2));
        var (todos, count, pages) = await repo.Select<ProdutoTeste>(x => true, 1, 0);
        Assert.Equal((3, 3, 1), (todos.Count, count, pages));
        (todos, count, pages) = await repo.Select<ProdutoTeste>(x => true);
        Assert.Equal((3, null, null), (todos.Count, count, pages));
    }
}
