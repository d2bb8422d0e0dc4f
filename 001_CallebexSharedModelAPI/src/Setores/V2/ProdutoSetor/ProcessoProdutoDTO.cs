/*
 * V2 view of one product's production in a sector, carrying location, preparation minutes, the
 * current step number, product details, process steps, status, print jobs and audit fields. It
 * matches the V1 ProcessoProdutoDTO except that it adds Identificador and takes the fuller
 * ProcessoProdutoPedidoDto as Produto.
 */
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.API.Setores.Setores.V2.ProcessoSetor;

namespace Callebex.Shared.Model.API.Setores.V2.ProdutoSetor;

public class ProcessoProdutoDTO
{
    public Guid? Id { get; set; }

    public string Setor { get; set; }

    public string Salao { get; set; }

    public string Cliente { get; set; }
    /// <summary>
    /// Declared as string?, so a null identifier is expected here.
    /// </summary>
    public string? Identificador { get; set; }
    public string ClienteDocumento { get; set; }

    public string MesaCodigo { get; set; }

    public string PosicaoMesa { get; set; }

    public string CodigoPedido { get; set; }

    public string ComandaCodigo { get; set; }

    public int MinutosDePreparo { get; set; }

    public int ProcessoProducaoAtual { get; set; }

    /// <summary>
    /// Uses ProcessoProdutoPedidoDto, which carries ids, grouping keys and a parent product id that
    /// the V1 product type lacks.
    /// </summary>
    public ProcessoProdutoPedidoDto Produto { get; set; }

    public List<ProcessoProdutoSetorDTO> Processos { get; set; }

    public CallebexEnumSerializeDTO<TipoStatusProcessoEnum> Status { get; set; }

    public Guid SalaoId { get; set; }

    public Guid SetorId { get; set; }

    public Guid PedidoId { get; set; }

    public Guid ProdutoId { get; set; }

    public Guid ProcessoSetorId { get; set; }

    public bool ProdutoImpresso { get; set; }

    /// <summary>
    /// Impressoes shares ImpressaoProcessoSetorDto with the V1 type, so both shapes change
    /// together.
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
