/*
 * Holds one converted object with its kind, a ConversaoId, a status and return text, on top of
 * DefaultEntityContratoModel.
 */
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.Entity.Models;

namespace Callebex.Shared.Model.Entity.Conversao.V1;

public class ConversaoEntity: DefaultEntityContratoModel
{
    public CallebexEnumSerializeDTO<TipoObjetoConversaoEnum> TipoObjeto { get; set; }
    public Guid ConversaoId { get; set; }
    public CallebexEnumSerializeDTO<TipoStatusProcessamentoConversaoEnum> Status { get; set; }
    public string Retorno { get; set; }
    /// <summary>
    /// Typed as object, so its shape is not checked at compile time and readers must test or cast
    /// the runtime type.
    /// </summary>
    public object Objeto { get; set; }
}
