/*
 * Links an image URL of at most 450 characters to a category through CategoriaId, alongside a
 * Padrao flag.
 */
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.CategoriaFoto.V1;

public class ProdutoCategoriaFotoDto
{
    public Guid? Id { get; set; }

    [NotEmpty]
    public Guid CategoriaId { get; set; }

    [StringLength(450, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string ImagemUrl { get; set; }

    public bool Padrao { get; set; }
}
