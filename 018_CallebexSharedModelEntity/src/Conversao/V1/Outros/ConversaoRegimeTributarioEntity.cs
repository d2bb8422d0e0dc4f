/*
 * Same shape as the brand pair, except Id is nullable, so a regime may lack an id.
 */
namespace Callebex.Shared.Model.Entity.Conversao.V1.Outros;

public class ConversaoRegimeTributarioEntity
{
    public Guid? Id { get; set; }
    public string Descricao { get; set; }
    public bool Novo { get; set; }
}
