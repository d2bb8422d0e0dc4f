namespace Callebex.Shared.Model.API.Produto.Categoria.V1;

/// <summary>
/// A sub-item repeats every product field through inheritance and adds its own id, order, quantity
/// bounds and modifier. Nothing here enforces QMin &lt;= QPadrao &lt;= QMax.
/// </summary>
public class CategoriaSubItemDadosResponse : CategoriaProdutoDadosResponse
{
    /// <summary>
    ///     Hash Id do SubItem
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    ///     Hash id da Sub Grade do Produto
    /// </summary>
    public Guid? ProdutoSubGradeId { get; set; }

    /// <summary>
    ///     Hash Id da configuração de Modificador
    /// </summary>
    public Guid? ModificadorId { get; set; }

    /// <summary>
    ///     Tipo do SubIem <see cref="TipoSubItemEnum">TipoSubItemEnum</see>
    /// </summary>
    public TipoSubItemEnum TipoSubItem { get; set; }

    /// <summary>
    ///     Ordem do subitem na lista
    /// </summary>
    public int Ordem { get; set; }

    /// <summary>
    ///     Fator
    /// </summary>
    public decimal Fator { get; set; }

    /// <summary>
    ///     Quantidade que o cliente pode interagir
    /// </summary>
    public decimal QPadrao { get; set; }

    /// <summary>
    ///     Quantidade que o cliente pode interagir
    /// </summary>
    public decimal QMin { get; set; }

    /// <summary>
    ///     Quantidade que o cliente pode interagir
    /// </summary>
    public decimal QMax { get; set; }

    /// <summary>
    ///     Descrição do Modificador para exibição em catálogo
    /// </summary>
    public string Modificador { get; set; }
}
