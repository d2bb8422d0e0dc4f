/*
 * Filters for a paged brand search, adding name and manufacturer CNPJ to the inherited paging
 * fields.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Produto.Marcas.V1
{
    public class ProdutoMarcaRequest : PaginacaoRequest
    {
        public string Nome { get; set; }

        public string CnpjFab { get; set; }
    }
}
