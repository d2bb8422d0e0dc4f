/*
 * Extends ModificadorDto with its product links in summary form, without product detail.
 */
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Produto.Modificador.V1
{
    public class ModificadorCompletoResponse : ModificadorDto
    {
        public List<ModificadorProdutoResponse> Produtos { get; set; }
    }
}
