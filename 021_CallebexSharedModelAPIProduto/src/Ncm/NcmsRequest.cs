/*
 * Paged NCM search by code, by a generic text filter and by an active flag.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Produto.Ncm
{
    public class NcmsRequest : PaginacaoRequest
    {
        public string Codigo { get; set; }

        public string Generico { get; set; }

        /// <summary>
        /// A bool?, so it can be null as well as true or false.
        /// </summary>
        public bool? Ativo { get; set; }
    }
}
