/*
 * Runs EFExceptionHandlerMiddleware around a save against a real MariaDB database and checks the
 * message of the CallebexEntityException it throws for three refusals. These are an unknown
 * foreign key, a repeated unique name and a value too long for its column. The schema comes from
 * ContextoTeste, with its unique index on Nome and 50-character limit.
 */
using Callebex.Tools.Core.CallebexException;
using Callebex.Tools.EF.Api;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using MySqlConnector;

namespace Callebex.Tests;

// Needs MariaDB on 127.0.0.1 (bash .ci/services starts it); CALLEBEX_MYSQL points elsewhere.
public class EFApiTests
{
    /// <summary>
    /// The CALLEBEX_MYSQL environment variable, when set, replaces the local default connection
    /// string.
    /// </summary>
    private static readonly string Conexao = Environment.GetEnvironmentVariable("CALLEBEX_MYSQL")
        ?? "Server=127.0.0.1;Port=3306;Database=callebex_ef;User ID=callebex;Password=callebex;Connection Timeout=5";

    [Fact]
    public async Task Middleware_traduz_recusas_do_MySQL()
    {
        // Probing the server first turns an unreachable database into one clear failure message
        // rather than an error deep inside EF.
        try { await using var c = new MySqlConnection(Conexao); await c.OpenAsync(); }
        catch (Exception e) { Assert.Fail($"MariaDB não responde em {Conexao} ({e.Message}): rode bash .ci/services ou defina CALLEBEX_MYSQL."); }
        var opcoes = new DbContextOptionsBuilder().UseMySql(Conexao, ServerVersion.AutoDetect(Conexao)).Options;
        await using (var ctx = new ContextoTeste(opcoes, Guid.Empty))
        {
            // Dropping and recreating the database gives every run an empty table, so the
            // duplicate and foreign-key cases are not disturbed by earlier rows.
            await ctx.Database.EnsureDeletedAsync();
            await ctx.Database.EnsureCreatedAsync();
        }

        // Each refusal saves its products through a new context inside the middleware, so one
        // refusal's tracked entities never reach the next.
        async Task<string> Recusa(params ProdutoTeste[] produtos)
        {
            var middleware = new EFExceptionHandlerMiddleware(async _ =>
            {
                await using var ctx = new ContextoTeste(opcoes, Guid.NewGuid());
                ctx.AddRange(produtos);
                await ctx.SaveChangesAsync();
            });
            return (await Assert.ThrowsAsync<CallebexEntityException>(() => middleware.InvokeAsync(new DefaultHttpContext()))).Message;
        }

        // A random CategoriaId matches no category row, so the insert breaks the foreign key.
        Assert.Equal("O valor informado para CategoriaId é inválido", await Recusa(new ProdutoTeste { Nome = "Pizza", CategoriaId = Guid.NewGuid() }));
        Assert.Equal("O registro Suco já foi inserido anteriormente.", await Recusa(new ProdutoTeste { Nome = "Suco" }, new ProdutoTeste { Nome = "Suco" }));
        // Any other refusal keeps the server's own message.
        Assert.StartsWith("Data too long for column 'Nome'", await Recusa(new ProdutoTeste { Nome = new string('x', 60) }));
    }
}
