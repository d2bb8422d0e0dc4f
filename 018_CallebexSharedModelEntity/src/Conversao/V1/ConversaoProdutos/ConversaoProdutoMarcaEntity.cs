/*
 * Pairs a brand name with its Guid, plus a Novo flag.
 */
namespace Callebex.Shared.Model.Entity.Conversao.V1.ConversaoProdutos;

public class ConversaoProdutoMarcaEntity
{
    public Guid MarcaId { get; set; }
    public string Marca { get; set; }
    public bool Novo { get; set; }
}
