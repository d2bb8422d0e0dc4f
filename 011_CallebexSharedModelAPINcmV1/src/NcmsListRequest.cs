/*
 * Adds code and generic text filters to the paging request base class.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Ncm.V1
{
    public class NcmsListRequest : PaginacaoRequest
    {
        public string Codigo { get; set; }
        public string Generico { get; set; }

    }
}
