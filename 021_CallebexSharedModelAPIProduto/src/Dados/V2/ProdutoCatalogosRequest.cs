using System.ComponentModel.DataAnnotations;
using Callebex.Shared.Base.Paginacao;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Dados.V2;
/// <summary>
/// Paged catalogue query; price table and tax regime decide the prices and taxes returned.
/// </summary>
public class ProdutoCatalogosRequest : PaginacaoRequest
{
    /// <summary>
    /// Id da Tabela de Preço
    /// </summary>
    [Required]
    [NotEmpty]
    public Guid TabelaPrecoId { get; set; }

    /// <summary>
    /// Id do Regime Tributário
    /// </summary>
    [Required]
    [NotEmpty]
    public Guid RegimeTributarioId { get; set; }

    /// <summary>
    /// Id da Categoria
    /// </summary>
    public Guid? Categoria { get; set; }

    /// <summary>
    /// Id da Marca
    /// </summary>
    public Guid? Marca { get; set; }

    /// <summary>
    /// Coódigo do Produto
    /// </summary>
    public string? Codigo { get; set; }

    /// <summary>
    /// Descrição
    /// </summary> 
    public string? Descricao { get; set; }

    /// <summary>
    /// Codigo Generico
    /// </summary>
    public string? Generico { get; set; }
}
