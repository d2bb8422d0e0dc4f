/*
 * Paged modifier search filtered by description and external id.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Produto.Modificador.V1
{
    public class ModificadoresRequest : PaginacaoRequest
    {
        public string Descricao { get; set; }

        public string ExternalId { get; set; }
    }
}
