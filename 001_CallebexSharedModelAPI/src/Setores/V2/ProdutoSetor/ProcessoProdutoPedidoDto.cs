/*
 * Full V2 product line of an order as a sector receives it. It carries location (sector, hall,
 * table, tab and identifier), product, variation and parent ids, grouping keys, Nivel and NItem,
 * codes, product type, a cancellation-reason status, a waste flag, quantities and values. SubItens
 * nests the same type, so items form a tree alongside ProdutoPaiId and Nivel.
 */
using Callebex.Shared.Base.Enums;

namespace Callebex.Shared.Model.API.Setores.V2.ProdutoSetor;

public class ProcessoProdutoPedidoDto
{
    public Guid Id { get; set; }

    public string Vendedor { get; set; }

    public string Cliente { get; set; }

    public string ClienteDocumento { get; set; }

    public string Operador { get; set; }

    public Guid SetorId { get; set; }

    /// <summary>
    /// SalaoId is nullable here, though SetorId is not, so an item can arrive without a hall.
    /// </summary>
    public Guid? SalaoId { get; set; }

    public string MesaCodigo { get; set; }

    public string PosicaoMesa { get; set; }

    public string CodigoComanda { get; set; }

    public string Identificador { get; set; }

    public string CodigoPedido { get; set; }

    public string AdicionalId { get; set; }

    public int Nivel { get; set; }

    public bool IndFin { get; set; }

    public string GroupId { get; set; }

    public string AgrupamentoId { get; set; }

    public Guid ReferenceId { get; set; }

    public Guid ProdutoId { get; set; }

    public Guid ProdutoVariacaoId { get; set; }

    /// <summary>
    /// Nullable, so an item that has no parent keeps null here.
    /// </summary>
    public Guid? ProdutoPaiId { get; set; }

    public int NItem { get; set; }

    public string Plu { get; set; }

    public string Descricao { get; set; }

    public string Observacao { get; set; }

    public string CodigoBarra { get; set; }

    public string CodigoReferencia { get; set; }

    public TipoProdutoEnum TpProduto { get; set; }

    /// <summary>
    /// Status is typed as TipoMotivoCancelamentoEnum from Callebex.Shared.Base.Enums.
    /// </summary>
    public TipoMotivoCancelamentoEnum Status { get; set; }

    public TipoDesperdicioEnum IndDesperdicio { get; set; }

    public decimal Quantidade { get; set; }

    public decimal ValorTotal { get; set; }

    public decimal ValorDesconto { get; set; }

    public decimal ValorUnitario { get; set; }

    public decimal ValorAdicional { get; set; }

    public decimal ValorTotalSubItens { get; set; }

    /// <summary>
    /// Starts as "UN", so an object built without setting this property keeps that unit.
    /// </summary>
    public string UnidadeComercial { get; set; } = "UN";

    public List<ProcessoProdutoPedidoDto> SubItens { get; set; }
}
