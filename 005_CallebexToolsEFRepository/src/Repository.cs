using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Callebex.Tools.Core.CallebexException;

namespace Callebex.Tools.EF.Repository;

[Obsolete("Entendemos que não deve ser utilizado pois o Contexto oferece muito mais funções e acaba atrapalhando a operação no Back-End")]
public class Repository
{
    #region Props

    public CallebexContext Context { get; private set; }

    // Variaveis de controle de Paginação
    private const int Page = 1;
    private const int PageSize = 50;

    #endregion

    #region Construtor

    public Repository(CallebexContext context)
    {
        Context = context;
    }

    #endregion

    #region Métodos

    #region Adicionar, Atualizar, Remover e Cancelar

    /// <summary>
    /// Irá Adicionar um novo registro na Tabela e campo passado no primeiro campo.
    /// </summary>
    /// <typeparam name="T">Passar a Classe da Tabela.</typeparam>
    /// <param name="entity">Passar o objeto a ser inserido.</param>
    public void Add<T>(T entity) where T : EntityIdModel
    {
        // Only marks the entity as Added; nothing is written until SaveChanges runs.
        Context.Set<T>().Add(entity).State = EntityState.Added;
    }

    /// <summary>
    /// Irá Atualizar o Registro passado no segundo campo para a Tabela Passada no primeiro campo.
    /// </summary>
    /// <typeparam name="T">Passar a Classe da Tabela.</typeparam>
    /// <param name="obj">Passar o objeto a ser atualizado.</param>
    public void Update<T>(T obj) where T : EntityIdModel
    {
        // Marking the entity Modified flags every mapped column, so the whole object is written on
        // save, not just the changed fields.
        Context.Set<T>().Update(obj).State = EntityState.Modified;
    }

    /// <summary>
    /// Irá Remover o Registro passado no segundo campo para a Tabela Passada no primeiro campo.
    /// </summary>
    /// <typeparam name="T">Passar a Classe da Tabela.</typeparam>
    /// <param name="obj">Passar o Id do objeto a ser Removido</param>
    public void Remove<T>(T obj) where T : EntityIdModel
    {
        // Hard deletes are always refused so that records stay in the table; callers must use
        // Cancel, which keeps the row and marks it disabled.
        throw new CallebexEntityException("Operação não permitida, usar Cancel");
    }

    /// <summary>
    /// Óbviamente irá Cancelar um objeto Salvo utilizando a Chategory SystemDisabled que é nativa em todos os objetos 
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="entity"></param>
    public void Cancel<T>(T entity) where T : EntityIdModel
    {
        // Soft delete: sets the disabled flag, the local time of cancellation and the acting user,
        // then marks the entry Modified so the change is saved on the next SaveChanges.
        var entry = Context.Entry(entity);
        entry.Entity.SystemDisabled = true;
        entry.Entity.SystemDisabledDate = DateTime.Now;
        // When the context has no current user the record is stamped with Guid.Empty rather than
        // left null.
        entry.Entity.SystemDisabledUserId = Context.UsuarioId ?? Guid.Empty;
        entry.State = EntityState.Modified;
    }

    public async Task Cancel<T>(Expression<Func<T, bool>> where) where T : EntityIdModel
    {
        // Only the first matching record is cancelled, even if the filter matches several.
        var registro = await Context.Set<T>().Where(where).FirstOrDefaultAsync();

        // An unmatched filter raises an error instead of silently doing nothing.
        if (registro == null)
            throw new CallebexEntityException("Registrado não encontrado.");

        var entry = Context.Entry(registro);
        entry.Entity.SystemDisabled = true;
        entry.Entity.SystemDisabledDate = DateTime.Now;
        entry.Entity.SystemDisabledUserId = Context.UsuarioId ?? Guid.Empty;
        entry.State = EntityState.Modified;
    }

    /// <summary>
    /// Salva todas as alterações Pendentes
    /// </summary>
    /// <returns></returns>
    public async Task<int> SaveChanges()
    {
        try
        {
            return await Context.SaveChangesAsync();
        }
        catch (DbUpdateException e)
        {
            // The inner exception usually carries the database's own message, so it is preferred
            // over the generic wrapper text.
            throw new CallebexEntityException(e.InnerException?.Message ?? e.Message);
        }
        catch (Exception e)
        {
            throw new CallebexEntityException(e.Message);
        }
    }

    #endregion

    #region Consultas

    /// <summary>
    /// Contagem de registros na tabela de acordo com a classe passada no parametro
    /// </summary>
    /// <typeparam name="T">Classe de Entidade</typeparam>
    public Task<int> Count<T>() where T : EntityIdModel => Context.Set<T>().CountAsync();

    /// <summary>
    /// Contagem de registros na tabela de acordo com a classe passada no parametro e as regras passadas no LINQ
    /// </summary>
    /// <typeparam name="T">Classe de Entidade</typeparam>
    /// <returns></returns>
    public Task<int> Count<T>(Expression<Func<T, bool>> where) where T : EntityIdModel => Context.Set<T>().CountAsync(where);

    /// <summary>
    /// Pergunta se existe um objeto no Banco
    /// </summary>
    /// <typeparam name="T">Classe de Entidade</typeparam>
    /// <param name="where">Filtras</param>
    /// <returns></returns>
    public Task<bool> Exists<T>(Expression<Func<T, bool>> where) where T : EntityIdModel =>
        Context.Set<T>().AnyAsync(where);

    /// <summary>
    /// Filtra a tabela resultante passando os valores "include"
    /// </summary>
    /// <typeparam name="T">Classe de Entidade</typeparam>
    /// <param name="where">Quais as regras de filtro</param>
    /// <param name="includes">Tabelas para trazer relacionadas</param>
    /// <returns></returns>
    private IQueryable<T> WhereComJoin<T>(Expression<Func<T, bool>> where, params Expression<Func<T, object>>[] includes) where T : EntityIdModel
    {
        // The filter is applied first and each include is chained onto it; an empty includes array
        // returns the plain filtered query.
        var resultCon = Context.Set<T>().Where(where);
        foreach (var include in includes)
        {
            resultCon = resultCon.Include(include);
        }

        return resultCon;
    }
    
    /// <summary>
    /// Paginação de dados
    /// </summary>
    /// <param name="page">Página atual</param>
    /// <param name="pageSize">Quantidade de Registros por página</param>
    /// <param name="query">QueryBuilder</param>
    /// <returns></returns>
    /// <exception cref="ArgumentException"></exception>
    public async Task<(IQueryable<T> query, int? count, int? pages)> Pagination<T>(int? page, int? pageSize, IQueryable<T> query) where T : EntityIdModel
    {
        int? count = null;
        int? pages = null;
        if (page != null || pageSize != null)
        {
            // Pages are 1-based, so zero is rejected.
            if (page == 0)
                throw new ArgumentException("page deve ser NULL ou maior que zero.");

            if (page == null)
            {
                page = Page;
            }

            if (pageSize == null)
            {
                pageSize = PageSize;
            }

            //Total de Registros na Tabela
            count = await query.CountAsync();

            // A pageSize of zero or less turns paging off: the full result is returned and
            // reported as a single page.
            if (pageSize > 0)
            {
                //Mod e div da paginação
                pages = (count / pageSize) + ((count % pageSize) > 0 ? 1 : 0);
                // Page 2 with pageSize 50 skips 50 records and takes the next 50.
                var skip = (page.Value - 1) * pageSize.Value;

                //Define o tamanho da página
                query = query.Skip(skip).Take(pageSize.Value);
            }
            else
            {
                pages = 1;
            }
        }

        return (query, count, pages);
    }

    /// <summary>
    /// Consulta uma tabela com os parametros passado e transforma em uma lista esse resultados
    /// </summary>
    /// <typeparam name="T">Classe de Entidade a ser consultada</typeparam>
    /// <param name="where">Filtros de Tabela</param>
    /// <param name="page">Página atual</param>
    /// <param name="pageSize">Quantidade de Registros por página</param>
    /// <returns></returns>
    public async Task<(List<T>, int? count, int? pages)> Select<T>(Expression<Func<T, bool>> where, int? page = null, int? pageSize = null) where T : EntityIdModel
    {
        // The returned tuple carries the paged query plus the total count and page count, both
        // null when no paging was requested.
        var query = await Pagination(page, pageSize, Context.Set<T>().Where(where));

        var retorno = await query.query.ToListAsync(); //Resultado

        return (retorno, query.count, query.pages);
    }

    /// <summary>
    /// Consulta uma tabela com os parametros passado e transforma em uma lista esse resultados
    /// </summary>
    /// <typeparam name="T">Classe de Entidade a ser consultada</typeparam>
    /// <param name="where">Filtros de Tabela</param>
    /// <param name="selector"></param>
    /// <param name="page">Página atual</param>
    /// <param name="pageSize">Quantidade de Registros por página</param>
    /// <returns></returns>
    public async Task<(List<TResult>, int? count, int? pages)> Select<T, TResult>(Expression<Func<T, bool>> where,
        Expression<Func<T, TResult>> selector, int? page = null, int? pageSize = null) where T : EntityIdModel
    {
        var query = await Pagination(page, pageSize, Context.Set<T>().Where(where));

        var retorno = await query.query.Select(selector).ToListAsync(); //Resultado

        return (retorno, query.count, query.pages);
    }

    /// <summary>
    /// Consulta uma tabela com os parametros passado e transforma em uma lista esse resultados
    /// </summary>
    /// <typeparam name="T">Classe de Entidade a ser consultada</typeparam>
    /// <typeparam name="TResult"></typeparam>
    /// <typeparam name="TKey"></typeparam>
    /// <param name="where">Filtros de Tabela</param>
    /// <param name="selector"></param>
    /// <param name="tipoOrder"></param>
    /// <param name="order"></param>
    /// <param name="page">Página atual</param>
    /// <param name="pageSize">Quantidade de Registros por página</param>
    /// <returns></returns>
    public async Task<(List<TResult>, int? count, int? pages)> Select<T, TResult, TKey>(Expression<Func<T, bool>> where,
        Expression<Func<T, TResult>> selector, Expression<Func<T, TKey>> order,
        TipoOrderBy tipoOrder = TipoOrderBy.Asc, int? page = null, int? pageSize = null) where T : EntityIdModel
    {
        // Ordered before paging, so the page is cut from the ordered rows.
        var query = Context.Set<T>().Where(where);
        switch (tipoOrder)
        {
            case TipoOrderBy.Asc:
                query = query.OrderBy(order);
                break;

            case TipoOrderBy.Desc:
                query = query.OrderByDescending(order);
                break;
        }
        var oquery = await Pagination(page, pageSize, query);

        var retorno = await oquery.query.Select(selector).ToListAsync();

        return (retorno, oquery.count, oquery.pages);
    }

    /// <summary>
    /// Consulta uma tabela com os parametros passado e transforma em uma lista esse resultados
    /// </summary>
    /// <typeparam name="T">Classe de Entidade a ser consultada</typeparam>
    /// <typeparam name="TResult"></typeparam>
    /// <param name="where">Filtros de Tabela</param>
    /// <param name="selector"></param>
    /// <param name="include">Relacionamentos com Outras Tabelas</param>
    /// <param name="page">Página atual</param>
    /// <param name="pageSize">Quantidade de Registros por página</param>
    /// <returns></returns>
    public async Task<(List<TResult>, int? count, int? pages)> Join<T,TResult>(Expression<Func<T, bool>> where,
        Expression<Func<T, TResult>> selector, int? page = null, int? pageSize = null,
        params Expression<Func<T, object>>[] include) where T : EntityIdModel
    {
        // Includes are applied before paging so that related data is loaded for the records of the
        // requested page.
        var query = await Pagination(page, pageSize, WhereComJoin(where, include));

        var retorno =
            await query.query.Select(selector).ToListAsync(); //Resultado

        return (retorno, query.count, query.pages);
    }

    /// <summary>
    /// Consulta uma tabela com os parametros passado e transforma em uma lista esse resultados
    /// </summary>
    /// <typeparam name="T">Classe de Entidade a ser consultada</typeparam>
    /// <typeparam name="TResult"></typeparam>
    /// <typeparam name="TProperty"></typeparam>
    /// <param name="where">Filtros de Tabela</param>
    /// <param name="selector"></param>
    /// <param name="include">Relacionamentos com Outras Tabelas</param>
    /// <param name="tipoOrder"></param>
    /// <param name="order"></param>
    /// <param name="page">Página atual</param>
    /// <param name="pageSize">Quantidade de Registros por página</param>
    /// <returns></returns>
    public async Task<(List<TResult>, int? count, int? pages)> Join<T, TResult, TProperty>(Expression<Func<T, bool>> where,
        Expression<Func<T, TResult>> selector, Expression<Func<T, TProperty>> order, TipoOrderBy tipoOrder = TipoOrderBy.Asc, int? page = null, int? pageSize = null,
        params Expression<Func<T, object>>[] include) where T : EntityIdModel
    {
        var consulta = WhereComJoin(where, include);
        switch (tipoOrder)
        {
            case TipoOrderBy.Asc:
                consulta = consulta.OrderBy(order);
                break;

            case TipoOrderBy.Desc:
                consulta = consulta.OrderByDescending(order);
                break;
        }
        var query = await Pagination(page, pageSize, consulta);

        var retorno =
            await query.query.Select(selector).ToListAsync(); 

        return (retorno, query.count, query.pages);
    }    
    
    /// <summary>
    /// Consulta uma tabela com os parametros passado e transforma em uma lista esse resultados
    /// </summary>
    /// <typeparam name="T">Classe de Entidade a ser consultada</typeparam>
    /// <param name="where">Filtros de Tabela</param>
    /// <param name="include">Relacionamentos com Outras Tabelas</param>
    /// <param name="selector"></param>
    /// <param name="page">Página atual</param>
    /// <param name="pageSize">Quantidade de Registros por página</param>
    /// <returns></returns>
    public async Task<(List<object>, int? count, int? pages)> Join<T>(Expression<Func<T, bool>> where,
        Expression<Func<T, object>> selector, int? page = null, int? pageSize = null,
        params Expression<Func<T, object>>[] include) where T : EntityIdModel
    {
        var query = await Pagination(page, pageSize, WhereComJoin(where, include));
        var retorno =
            await query.query.Select(selector).ToListAsync(); 

        return (retorno, query.count, query.pages);
    }
    
    /// <summary>
    /// Consulta no Banco de dados por um objeto que pode conter outros objetos passado no include
    /// </summary>
    /// <typeparam name="T">Classe da Tabela que será consultada</typeparam>
    /// <param name="where">Regras da Pesquisa</param>
    /// <returns></returns>
    public Task<T> GetFirst<T>(Expression<Func<T, bool>> where)
        where T : EntityIdModel
    {
        var resultCon = Context.Set<T>().Where(where);
        // Returns null when no record matches.
        return resultCon.FirstOrDefaultAsync();
    }

    /// <summary>
    /// Consulta no Banco de dados por um objeto que pode conter outros objetos passado no include
    /// </summary>
    /// <typeparam name="T">Classe da Tabela que será consultada</typeparam>
    /// <param name="where">Regras da Pesquisa</param>
    /// <param name="include">Outras tabelas relacionadas</param>
    /// <returns></returns>
    public Task<T> GetFirst<T>(Expression<Func<T, bool>> where,
        params Expression<Func<T, object>>[] include)
        where T : EntityIdModel
    {
        return WhereComJoin(where, include).FirstOrDefaultAsync();
    }

    public Task<T> GetFirst<T, TProperty>(Expression<Func<T, bool>> where, Expression<Func<T, TProperty>> order, TipoOrderBy tipoOrder)
        where T : EntityIdModel where TProperty : class
    {
        // The order decides which record FirstOrDefaultAsync returns when the filter matches
        // several.
        var query = Context.Set<T>().Where(where);
        switch (tipoOrder)
        {
            case TipoOrderBy.Asc:
                query = query.OrderBy(order);
                break;

            case TipoOrderBy.Desc:
                query = query.OrderByDescending(order);
                break;
        }

        return query.FirstOrDefaultAsync();
    }

    /// <summary>
    /// The selector is applied after filtering, including and ordering, so only the projected value
    /// of the first record is returned, or the type's default when nothing matches.
    /// </summary>
    public Task<TResult> GetFirst<T, TProperty, TResult>(Expression<Func<T, bool>> where, Expression<Func<T, TResult>> selector, Expression<Func<T, TProperty>> order, TipoOrderBy tipoOrder,
        params Expression<Func<T, object>>[] include)
        where T : EntityIdModel
    {
        var query = WhereComJoin(where, include);
        switch (tipoOrder)
        {
            case TipoOrderBy.Asc:
                query = query.OrderBy(order);
                break;

            case TipoOrderBy.Desc:
                query = query.OrderByDescending(order);
                break;
        }

        return query.Select(selector).FirstOrDefaultAsync();
    }

    /// <summary>
    /// Consulta no Banco de dados por um objeto passado na propriedade
    /// </summary>
    /// <typeparam name="T">Classe da Tabela que será consultada</typeparam>
    /// <param name="id">Regras da Pesquisa</param>
    /// <returns></returns>
    public ValueTask<T> GetById<T>(Guid id) where T : EntityIdModel
    {
        // FindAsync looks for an already tracked entity first and only queries the database when
        // none is found; it returns null when the id does not exist.
        return Context.Set<T>().FindAsync(id);
    }

    /// <summary>
    /// Consulta no Banco de dados por um objeto passado na propriedade
    /// </summary>
    /// <typeparam name="T">Classe da Tabela que será consultada</typeparam>
    /// <param name="id">Regras da Pesquisa</param>
    /// <param name="includes">Outras tabelas relacionadas</param>
    /// <returns></returns>
    public Task<T> GetById<T>(Guid id,
        params Expression<Func<T, object>>[] includes)
        where T : EntityIdModel
    {
        // Goes through a query rather than FindAsync so the includes can be applied; this always
        // runs against the database.
        return GetFirst<T>(x => x.Id == id, includes);
    }

    #endregion

    #endregion

    public enum TipoInclude
    {
        Include = 0,
        ThenInclude = 1
    }

    public enum TipoOrderBy
    {
        Asc = 0,
        Desc = 1
    }
}
