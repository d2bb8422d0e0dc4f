/*
 * Response shape for one category with its products: category fields such as parent id, display
 * order and breadcrumbs, plus a list of catalog product results nested under it.
 */
using Callebex.Shared.Model.API.Produto.Dados.V2;

namespace Callebex.Shared.Model.API.Produto.Categoria.V1;

public class CategoriaProdutosResponse
{
    public Guid? Id { get; set; }

    public Guid? ContratoId { get; set; }

    public Guid? CategoriaPaiId { get; set; }

    public string Nome { get; set; }

    public string Descricao { get; set; }

    public string Cor { get; set; }

    public bool Ativo { get; set; }

    public int? Ordem { get; set; }

    public string BreadCrumbs { get; set; }

    public string Foto { get; set; }

    public List<ProdutoCatalogoResult> Produtos { get; set; }
}
