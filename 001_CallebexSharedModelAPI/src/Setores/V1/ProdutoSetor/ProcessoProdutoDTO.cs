/*
 * V1 view of one product's production in a sector: where it belongs (sector, hall, table, order
 * and tab), its preparation minutes, the number of the current production step, the product
 * details, the process steps, status, print jobs and insert and update audit fields.
 */
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.API.Setores.Setores.V2.ProcessoSetor;

namespace Callebex.Shared.Model.API.Setores.V1.ProdutoSetor;

public class ProcessoProdutoDTO
{
    public Guid? Id { get; set; }

    public string Setor { get; set; }

    public string Salao { get; set; }

    public string Cliente { get; set; }

    public string ClienteDocumento { get; set; }

    public string MesaCodigo { get; set; }

    public string PosicaoMesa { get; set; }

    public string CodigoPedido { get; set; }

    public string ComandaCodigo { get; set; }

    public int MinutosDePreparo { get; set; }

    public int ProcessoProducaoAtual { get; set; }

    public ProcessoProdutoPedidoDTO Produto { get; set; }

    public List<ProcessoProdutoSetorDTO> Processos { get; set; }

    /// <summary>
    /// Status is wrapped in CallebexEnumSerializeDTO, as in the other response types here.
    /// </summary>
    public CallebexEnumSerializeDTO<TipoStatusProcessoEnum> Status { get; set; }

    public Guid SalaoId { get; set; }

    public Guid SetorId { get; set; }

    public Guid PedidoId { get; set; }

    public Guid ProdutoId { get; set; }

    public Guid ProcessoSetorId { get; set; }

    public bool ProdutoImpresso { get; set; }

    /// <summary>
    /// Impressoes reuses the V2 ImpressaoProcessoSetorDto, so a change to that type also changes
    /// this V1 shape.
    /// </summary>
    public List<ImpressaoProcessoSetorDto> Impressoes { get; set; }

    /// <summary>
    /// Nullable, so a missing value stays distinct from zero.
    /// </summary>
    public int? TempoPermanenciaProcessos { get; set; }

    public string SystemInsertUser { get; set; }

    public Guid SystemInsertUserId { get; set; }

    public DateTime SystemInsertDate { get; set; }

    public string SystemUpdateUser { get; set; }

    public Guid SystemUpdateUserId { get; set; }

    public DateTime SystemUpdateDate { get; set; }
}
