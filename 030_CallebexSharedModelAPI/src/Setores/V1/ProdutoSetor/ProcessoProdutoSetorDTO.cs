using System;
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Setores.V1.ProdutoSetor;

/// <summary>
/// Informações sobre o processamento do Pedido nas Telas dos Usuários.
/// </summary>
public class ProcessoProdutoSetorDTO
{
    /// <summary>
    /// Same as the V2 ProcessoProdutoSetorDTO without UriConfirmacao. Equipamento is a list despite
    /// its singular name.
    /// </summary>
    public Guid? Id { get; set; }
    public string Processo { get; set; }
    public int ProcessoProducao { get; set; }
    public List<ProcessoProdutoEquipamentoDTO> Equipamento { get; set; }
    public Guid SystemUpdateUserId { get; set; }
    public string SystemUpdateUser { get; set; }
}
