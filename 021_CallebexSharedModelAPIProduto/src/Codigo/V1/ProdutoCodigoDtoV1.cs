using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Codigo.V1;

/// <summary>
/// Older barcode contract that carries a code type, where the V2 form carries an EAN flag and
/// pricing fields.
/// </summary>
public class ProdutoCodigoDtoV1
{
    /// <summary>
    /// Nullable, so a new code can be sent without an id.
    /// </summary>
    public Guid? Id { get; set; }

    /// <summary>
    ///     Hash id do Produto
    /// </summary>
    [Required]
    [NotEmpty]
    public Guid ProdutoId { get; set; }

    /// <summary>
    ///     Hash id do Produto Grade
    /// </summary>
    [Required]
    [NotEmpty]
    public Guid ProdutoGradeId { get; set; }

    /// <summary>
    ///     Código do produto
    /// </summary>
    [Required]
    [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string Codigo { get; set; }

    /// <summary>
    ///     <see cref="TipoCodigoProdutoEnum" />
    /// </summary>
    [EnumValidator(typeof(TipoCodigoProdutoEnum))]
    public TipoCodigoProdutoEnum? Tipo { get; set; }
}
