using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Produto.Categoria.V1;

/// <summary>
/// Category filter on top of the paging fields; null members apply no filter.
/// </summary>
public class ProdutoCategoriasRequest : PaginacaoRequest
{
    /// <summary>
    ///     Nome da categoria
    /// </summary>
    public string Nome { get; set; }

    /// <summary>
    /// Null lists active and inactive categories alike.
    /// </summary>
    public bool? Ativo { get; set; }

    /// <summary>
    ///     Order em que as categorias vão aparecer na página 
    /// </summary>
    public int? Ordem { get; set; }

    /// <summary>
    ///     <see cref="TipoExibicaoCategoriaEnum" />
    /// </summary>
    public TipoExibicaoCategoriaEnum? TipoExibicao { get; set; }


    /// <summary>
    ///     Id da categoria na base de dados do cliente
    /// </summary>
    public string ExternalId { get; set; }
}
