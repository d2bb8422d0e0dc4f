/*
 * Request naming process-product ids together with a flag for whether those products are printed.
 */
namespace Callebex.Shared.Model.API.Setores.Setores.V2.ProcessoProduto
{
    public class ProcessosProdutosRequest
    {
        public List<Guid?> Ids { get; set; }
        public bool ProdutosImpresso { get; set; }
    }
}
