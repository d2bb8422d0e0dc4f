using System;
using Callebex.Shared.Base.Models;

namespace Callebex.Shared.Model.API.Setores.V1.ProdutoSetor;

/// <summary>
///  Informações sobre Equipamento de Impressão. 
/// </summary>
public class ProcessoProdutoEquipamentoDTO
{
    /// <summary>
    /// Id identifies this entry and EquipamentoId the equipment. Status applies to that one
    /// equipment only.
    /// </summary>
    public Guid Id { get; set; }
    public Guid EquipamentoId { get; set; }
    public string Descricao { get; set; }
    /// <summary>
    ///  Indica a Situação do  Processamento a ser Apresentado a cada Equipamento Descrito
    /// </summary>
    public CallebexEnumSerializeDTO<TipoPedidoImpressaoSituacaoEnum> Status { get; set; }
}
