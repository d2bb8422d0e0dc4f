using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Codigo.V2;

/// <summary>
/// Barcode entry for one product grade; a null Id and Required product and grade ids mark the
/// fields expected on input.
/// </summary>
public class ProdutoCodigoDto
{
    /// <summary>
    /// Nullable, so a new code can be sent without an id.
    /// </summary>
    public Guid? Id { get; set; }

    /// <summary>
    ///     HASH id do Produto
    /// </summary>
    [Required]
    [NotEmpty]
    public Guid ProdutoId { get; set; }

    /// <summary>
    ///     HASH id do Produto Grade
    /// </summary>
    [Required]
    [NotEmpty]
    public Guid ProdutoGradeId { get; set; }

    /// <summary>
    ///     Do Código do produto
    /// </summary>
    [Required]
    [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string Codigo { get; set; }

    /// <summary>
    ///     Indica se o código é um EAN tributável
    ///     True: Sim / False: Não
    /// </summary>
    public bool? IsEanTrib { get; set; }

    /// <summary>
    /// Fator, PrecoFixo and PercTabela are nullable with no range validation, so zero or negative
    /// values are not rejected here.
    /// </summary>
    public decimal? Fator { get; set; }
    public decimal? PrecoFixo { get; set; }
    public decimal? PercTabela { get; set; }
}
