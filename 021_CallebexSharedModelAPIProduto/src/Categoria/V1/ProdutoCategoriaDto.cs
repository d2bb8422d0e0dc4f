/*
 * Shape of a product category record, with validation attributes that cap the lengths of Nome,
 * Descricao and Cor and require Nome.
 */
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Categoria.V1;

public class ProdutoCategoriaDto
{
    public Guid? Id { get; set; }

    public Guid? ContratoId { get; set; }

    [NotEmpty]
    public Guid? CategoriaPaiId { get; set; }

    /// <summary>
    /// Required rejects a null, empty or whitespace-only name, and StringLength formats its message
    /// with the property name as {0} and the limit, 120, as {1}.
    /// </summary>
    [Required]
    [StringLength(120, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string Nome { get; set; }

    [StringLength(250, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string Descricao { get; set; }

    [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string Cor { get; set; }

    public bool Ativo { get; set; }

    public string BreadCrumbs { get; set; }

    public string Foto { get; set; }

    public int? Ordem { get; set; }

    public TipoExibicaoCategoriaEnum TipoExibicao { get; set; }
}
