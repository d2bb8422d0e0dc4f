using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Produto.Dados.V2;

/// <summary>
/// Paged product filter; both id and name filters exist for category and brand.
/// </summary>
public class ProdutosRequest : PaginacaoRequest
{
    /// <summary>
    /// Código do produto
    /// </summary>
    public string? Codigo { get; set; }

    /// <summary>
    /// Descrição do produto
    /// </summary>
    public string? Descricao { get; set; }

    /// <summary>
    /// Id da categoria
    /// </summary>
    public Guid? CategoriaId { get; set; }

    /// <summary>
    /// Nome da categoria
    /// </summary>
    public string? Categoria { get; set; }

    /// <summary>
    /// Id da Marca
    /// </summary>
    public Guid? MarcaId { get; set; }

    /// <summary>
    /// FIltro por Marca
    /// </summary>
    public string? Marca { get; set; }

    /// <summary>
    /// Codigo Generico
    /// </summary>
    public string? Generico { get; set; }

    /// <summary>
    /// Busca pelo status
    /// </summary>
    public bool? Ativo { get; set; }

    /// <summary>
    /// Tipo do produto
    /// </summary>
    public List<TipoProdutoDadosEnum>? Tipo { get; set; }

    /// <summary>
    /// ID externo (ID do sistema de origem) Utilizado na integraçao com ERPs ou outros produtos
    /// </summary>
    public string? ExternalId { get; set; }
}
