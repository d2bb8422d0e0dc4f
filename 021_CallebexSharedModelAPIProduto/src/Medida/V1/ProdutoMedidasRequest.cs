/*
 * Filters for a paged unit-of-measure search; EmpresaId is nullable, so the company can be left
 * unset.
 */
using System;
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Produto.Medida.V1
{
    public class ProdutoMedidasRequest : PaginacaoRequest
    {
        public Guid? EmpresaId { get; set; }

        public string Descricao { get; set; }

        public string Sigla { get; set; }
    }
}
