using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Produto.Imagem.V1;
/// <summary>
/// Image attached to one variation of a product.
/// </summary>
public class ProdutoImagemDto
{
    /// <summary>
    /// Id da imagem
    /// </summary>
    public Guid? Id { get; set; }

    /// <summary>
    /// Id do Produto
    /// </summary>
    [Required]
    public Guid ProdutoId { get; set; }

    /// <summary>
    /// Id do produto grade
    /// </summary>
    [Required]
    public Guid ProdutoGradeId { get; set; }

    /// <summary>
    /// Url da imagem
    /// </summary>
    [Required]
    [StringLength(4000, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string ImagemUrl { get; set; }

    /// <summary>
    /// Define se será a imagem padrão
    /// </summary>
    public bool Padrao { get; set; }
}
