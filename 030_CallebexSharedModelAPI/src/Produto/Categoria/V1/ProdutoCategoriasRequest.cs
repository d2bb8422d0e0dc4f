/*
 * Paged category search. Each filter is nullable and stays null when unused.
 */
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.Produto.Categoria.V1
{
    public class ProdutoCategoriasRequest : PaginacaoRequest
    {
        public string? Nome { get; set; }
        public bool? Ativo { get; set; }
        public int? Ordem { get; set; }

        public TipoExibicaoCategoriaEnum? TipoExibicao { get; set; }
    }
}
