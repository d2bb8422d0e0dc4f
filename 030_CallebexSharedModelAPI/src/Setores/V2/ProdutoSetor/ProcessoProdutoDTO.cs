/*
 * V2 shape of a product in a sector's process queue, matching the V1 DTO field for field but
 * adding Identificador. Its nested types are the V2 ones: product items carry GroupId,
 * AdicionalId, Nivel and IndFin, and each step can hold a confirmation Uri.
 */
using System;
using System.Collections.Generic;
using Callebex.Shared.Base.Models;

namespace Callebex.Shared.Model.API.Setores.V2.ProdutoSetor;

/// <summary>
/// Informações de Produtos para Validar nas Fila de Processo nos Setores
/// </summary> 
public class ProcessoProdutoDTO
{
    public Guid? Id { get; set; }

    public string Setor { get; set; }

    public string Salao { get; set; }
    public string Cliente { get; set; }
    public string Identificador { get; set; }
    public string ClienteDocumento { get; set; }
    public string MesaCodigo { get; set; }
    public string PosicaoMesa { get; set; }
    public string CodigoPedido { get; set; }
    public string ComandaCodigo { get; set; }
    public int MinutosDePreparo { get; set; }
    public int ProcessoProducaoAtual { get; set; }

    public ProcessoProdutoPedidoDTO Produto { get; set; }

    public List<ProcessoProdutoSetorDTO> Processos { get; set; }
    public CallebexEnumSerializeDTO<TipoStatusProcessoEnum> Status { get; set; }
    public Guid SalaoId { get; set; }
    public Guid SetorId { get; set; }
    public Guid PedidoId { get; set; }
    public Guid ProdutoId { get; set; }
    public Guid ProcessoSetorId { get; set; }
    /// <summary>
    /// Insert and update audit fields each pair a user name with a Guid and a timestamp; each step
    /// in Processos also carries the update user name and Guid.
    /// </summary>
    public string SystemInsertUser { get; set; }
    public Guid SystemInsertUserId { get; set; }
    public DateTime SystemInsertDate { get; set; }

    public string SystemUpdateUser { get; set; }
    public Guid SystemUpdateUserId { get; set; }
    public DateTime SystemUpdateDate { get; set; }
}
