/*
 * One catalogue row for a product grade: ids, prices, measure texts, flags and optional codes and
 * sub-items. ProdutoCatalogosResponse uses it as its page item type.
 */
using Callebex.Shared.Model.API.Produto.Codigo.V2;
using Callebex.Shared.Model.API.Produto.Dados.V2;
using Callebex.Shared.Model.API.Produto.SubItem.V1;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Dados.V2;
public class ProdutoCatalogoResult
{
    /// <summary>
    /// A row is keyed by the pair ProdutoId and ProdutoGradeId, so one product with several grades
    /// gives several rows.
    /// </summary>
    public Guid ProdutoId { get; set; }

    public Guid ProdutoGradeId { get; set; }

    public Guid EmpresaId { get; set; }

    /// <summary>
    /// The related ids from here down to NcmId are nullable, so the row may omit any of them.
    /// </summary>
    public Guid? GrupoImpostoId { get; set; }

    public Guid? CategoriaId { get; set; }

    public Guid? MarcaId { get; set; }

    public Guid? SetorId { get; set; }

    public Guid? NcmId { get; set; }

    public string Ncm { get; set; }

    public string Codigo { get; set; }

    public string? CategoriaDescricao { get; set; }

    /// <summary>
    /// This may be null as well as empty, so readers must check for both.
    /// </summary>
    public ICollection<ProdutoCodigoDto>? Codigos { get; set; }

    public string Nome { get; set; }

    public string Medida { get; set; }

    public string MedidaDesc { get; set; }

    public decimal VPreco { get; set; }

    public bool Ativo { get; set; }

    public string? ImagemUrl { get; set; }

    /// <summary>
    /// The attribute receives TipoBalancaEnum as the type that Balanca is checked against.
    /// </summary>
    [EnumValidator(typeof(TipoBalancaEnum))]
    public TipoBalancaEnum Balanca { get; set; }

    public bool Favorito { get; set; }

    public bool CobraTaxaServico { get; set; }

    /// <summary>
    /// Sub-items use the V1 resumido response type, while the rest of this class sits in the V2
    /// namespace.
    /// </summary>
    public ICollection<ProdutoSubItemResumidoResponse>? SubItens { get; set; }

    public TipoProdutoDadosEnum Tipo { get; set; }

    public string? InfAdic { get; set; }

    public string? CodigoAnvisa { get; set; }
}
