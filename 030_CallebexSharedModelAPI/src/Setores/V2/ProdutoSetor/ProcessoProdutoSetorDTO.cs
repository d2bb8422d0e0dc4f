using System;
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Setores.V2.ProdutoSetor;

/// <summary>
/// Informações sobre o processamento do Pedido nas Telas dos Usuários.
/// </summary>
public class ProcessoProdutoSetorDTO
{
    public Guid? Id { get; set; }
    public string Processo { get; set; }
    public int ProcessoProducao { get; set; }
    /// <summary>
    /// Equipamento is a list despite its singular name, and each entry carries its own Status.
    /// </summary>
    public List<ProcessoProdutoEquipamentoDTO> Equipamento { get; set; }
    /// <summary>
    /// UriConfirmacao exists only in this V2 shape and may be null.
    /// </summary>
    public Uri? UriConfirmacao { get; set; }
    public Guid SystemUpdateUserId { get; set; }
    public string SystemUpdateUser { get; set; }
}
