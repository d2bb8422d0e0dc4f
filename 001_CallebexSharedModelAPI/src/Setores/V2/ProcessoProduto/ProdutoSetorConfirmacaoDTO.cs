/*
 * Confirmation payload carrying image data as a string for a list of ids.
 */
using Callebex.Shared.Base.Models;

namespace Callebex.Shared.Model.API.Setores.V2.ProcessoProduto;

public class ProdutoSetorConfirmacaoDTO
{
    public string ImagemDados { get; set; }
    public List<Guid> Ids { get; set; }
}
