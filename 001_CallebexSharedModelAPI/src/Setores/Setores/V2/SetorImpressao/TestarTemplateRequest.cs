/*
 * Request to test a print template against sample orders, with QtdColunas giving the column width.
 */
using Callebex.Shared.ImpressaoSetor;

namespace Callebex.Shared.Model.API.Setores.Setores.V2.SetorImpressao
{
    public class TestarTemplateRequest
    {
        public string Template { get; set; }
        public int QtdColunas { get; set; }
        public List<Callebex.Shared.ImpressaoSetor.Pedido> Pedidos { get; set; }
    }
}
