/*
 * Extends ModificadorDto with its product links, each carrying a nested detail of the product.
 */
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Produto.Modificador.V1
{
    public class ModificadorCompletoComProdutoResponse : ModificadorDto
    {
        public List<ModificadorProdutoCompletoResponse> Produtos { get; set; }
    }
}
