/*
 * Links a product process to one equipment, with its description and a print status wrapped in
 * CallebexEnumSerializeDTO.
 */
using Callebex.Shared.Base.Models;

namespace Callebex.Shared.Model.API.Setores.V1.ProdutoSetor;

public class ProcessoProdutoEquipamentoDTO
{
    public Guid Id { get; set; }

    public Guid EquipamentoId { get; set; }

    public string Descricao { get; set; }
    public CallebexEnumSerializeDTO<TipoPedidoImpressaoSituacaoEnum> Status { get; set; }
}
