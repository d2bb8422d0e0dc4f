using System;
using Callebex.Shared.Base.Models;

namespace Callebex.Shared.Model.API.Setores.V2.ProdutoSetor;

/// <summary>
/// Informações sobre Equipamento de Impressão.
/// </summary>
public class ProcessoProdutoEquipamentoDTO
{
    /// <summary>
    /// Id identifies this entry and EquipamentoId the equipment, so the two must not be swapped.
    /// Status applies to that one equipment.
    /// </summary>
    public Guid Id { get; set; }
    public Guid EquipamentoId { get; set; }
    public string Descricao { get; set; }

    /// <summary>
    /// Indica a Situação do Processamento a ser Apresentado a cada Equipamento Descrito
    /// </summary>
    public CallebexEnumSerializeDTO<TipoPedidoImpressaoSituacaoEnum> Status { get; set; }
}
