/*
 * A request body with a single flag, which stays false if it is never set.
 */
namespace Callebex.Shared.Model.API.Produto.Favorito.V1;

public class ProdutoFavoritoRequest
{
    public bool Favorito { get; set; }
}
