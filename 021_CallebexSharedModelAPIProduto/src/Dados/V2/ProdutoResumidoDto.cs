/*
 * The short form of a product: an Id that carries NotEmpty, and Descricao, which has no checks.
 */
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Dados.V2;
public class ProdutoResumidoDto
{
    [NotEmpty]
    public Guid Id { get; set; }

    public string Descricao { get; set; }
}
