using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Deposito;
/// <summary>
/// Stock balance of one variation in one warehouse.
/// </summary>
public class GetProdutoDepositoResponse
{
    [NotEmpty]
    public Guid Id { get; set; }

    [NotEmpty]
    public Guid EmpresaId { get; set; }

    [NotEmpty]
    public Guid DepositoId { get; set; }

    [NotEmpty]
    public Guid ProdutoVariacaoId { get; set; }

    /// <summary>
    /// Non-nullable; a warehouse with no entries reads as 0.
    /// </summary>
    public decimal VCompraMedio { get; set; }  // Preço de compra médio

    public decimal QSaldoTotal { get; set; }

    /// <summary>
    /// Can differ from QSaldoTotal, which also counts stock without an invoice.
    /// </summary>
    public decimal QSaldoFiscal { get; set; }  // Saldo do que é fiscal (nota fiscal)

    /// <summary>
    /// Id da entrada que resultou no preço de compra atual
    /// </summary>
    [NotEmpty]
    public Guid? UltimaEntradaId { get; set; }

    /// <summary>
    /// Data da última entrada
    /// </summary>
    public DateTime? UltimaEntradaData { get; set; }

    /// <summary>
    /// Id da última saída que resultou no saldo atual
    /// </summary>
    [NotEmpty]
    public Guid? UltimaSaidaId { get; set; }

    /// <summary>
    /// Data da última saída
    /// </summary>
    public DateTime? UltimaSaidaData { get; set; }
}
