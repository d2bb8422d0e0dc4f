using Callebex.Shared.Model.API.Produto.Codigo.V2;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Categoria.V1;

/// <summary>
/// Product detail as listed under a category. Subclassed by CategoriaSubItemDadosResponse, so every
/// field here also appears on each sub-item.
/// </summary>
public class CategoriaProdutoDadosResponse
{
    #region - Produto Detalhes - api/produtos/{id}

    public Guid ProdutoId { get; set; }

    public Guid ProdutoGradeId { get; set; }

    public Guid EmpresaId { get; set; }

    public Guid? GrupoImpostoId { get; set; }

    /// <summary>
    ///     HASH id da Categoria de Produto
    /// </summary>
    public Guid? CategoriaId { get; set; }

    /// <summary>
    ///     HASH id do Setor de Produção
    /// </summary>
    public Guid? SetorId { get; set; }

    /// <summary>
    ///     HASH id da NCM do Produto
    /// </summary>
    public Guid? NcmId { get; set; }

    /// <summary>
    ///     Código NCM do produto
    /// </summary>
    public string Ncm { get; set; }

    /// <summary>
    ///     Código do Produto
    /// </summary>
    public string Codigo { get; set; }

    /// <summary>
    ///     Descrição da Categoria
    /// </summary>
    public string CategoriaDescricao { get; set; }

    /// <summary>
    ///     Códigos de Barras para um mesmo produto
    /// </summary>
    public ICollection<ProdutoCodigoDto> Codigos { get; set; }

    /// <summary>
    ///     Nome do Produto
    /// </summary>
    public string Nome { get; set; }

    /// <summary>
    ///     Unidade de medida do Produto
    /// </summary>
    public string Medida { get; set; }

    /// <summary>
    ///     Descrição da Unidade de Medida
    /// </summary>
    public string MedidaDesc { get; set; }

    /// <summary>
    ///     Valor unitário do produto
    /// </summary>
    public decimal VPreco { get; set; }

    /// <summary>
    ///     Status do Produto
    /// </summary>
    public bool Ativo { get; set; }

    /// <summary>
    ///     Url para foto do produto
    /// </summary>
    public string ImagemUrl { get; set; }

    /// <summary>
    ///     Se o produto possui balança, deve ser enviado os seguintes códigos, ALONE : Reduz, REDON : Arredonda
    /// </summary>
    [EnumValidator(typeof(TipoBalancaEnum))]
    public TipoBalancaEnum Balanca { get; set; }

    /// <summary>
    ///     Produto Favorito
    /// </summary>
    public bool Favorito { get; set; }

    /// <summary>
    /// No XML summary, unlike its neighbours; it mirrors the same flag on the other product
    /// contracts.
    /// </summary>
    public bool CobraTaxaServico { get; set; }

    /// <summary>
    ///     Subitens uma lista de produtos formando combos 
    /// </summary>
    public ICollection<CategoriaSubItemDadosResponse> SubItens { get; set; }

    /// <summary>
    ///     Determina o tipo do produtos (Produto, Serviço, Remuneração ou Royalties)
    /// </summary>
    public TipoProdutoDadosEnum Tipo { get; set; }

    #endregion - Produto Detalhes - api/produtos/{id}
}
