using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Dados.V2;
/// <summary>
/// Create or update body for a product; a null Id marks a new product.
/// </summary>
public class PostProdutoDadosDto
{
    /// <summary>
    /// Id Do Produto
    /// </summary>
    public Guid? Id { get; set; }

    /// <summary>
    /// Id Da Empresa
    /// </summary>
    [NotEmpty]
    public Guid EmpresaId { get; set; }

    /// <summary>
    /// Id do do Imposto
    /// </summary>
    [NotEmpty]
    public Guid? ImpostoId { get; set; }

    /// <summary>
    /// Id da Categoria do Produto
    /// </summary>
    [NotEmpty]
    public Guid? CategoriaId { get; set; }

    /// <summary>
    /// Código do Produto
    /// </summary>
    [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string? Codigo { get; set; }

    /// <summary>
    /// Descrição resumida do Produto
    /// </summary>
    [NotEmpty]
    [Required]
    [StringLength(120, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string Nome { get; set; }

    /// <summary>
    /// Descrição da Grade do Produto
    /// </summary>
    [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string? Grade { get; set; }

    /// <summary>
    /// Valor do Preço
    /// </summary>
    public decimal VPreco { get; set; }

    /// <summary>
    /// Valor da Compra, Caso o Estoque esteja ativo na empresa, esse campo será preenchido automãticamente
    /// </summary>
    public decimal? VCompra { get; set; }

    /// <summary>
    /// Id da medida de entrada do produto
    /// </summary>
    [NotEmpty]
    public Guid? MedidaEntradaId { get; set; }

    /// <summary>
    /// Id da medida de saída do produto
    /// </summary>
    [NotEmpty]
    public Guid? MedidaSaidaId { get; set; }

    /// <summary>
    /// Id do NCM do completo 
    /// </summary>
    [NotEmpty]
    public Guid? NcmId { get; set; }

    /// <summary>
    /// Id do Setor
    /// </summary>
    public Guid? SetorId { get; set; }

    /// <summary>
    /// Id da Marca
    /// </summary>
    [NotEmpty]
    public Guid? MarcaId { get; set; }

    /// <summary>
    /// Informe se o item é medido em peso ou um bem físico
    /// </summary>
    [EnumValidator(typeof(TipoBalancaEnum))]
    public TipoBalancaEnum Balanca { get; set; }

    /// <summary>
    /// Foto do Produto
    /// </summary>
    [StringLength(4000, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string? ImagemUrl { get; set; }

    /// <summary>
    /// Define se o produto é favorito
    /// </summary>
    public bool? Favorito { get; set; }

    /// <summary>
    /// Tipo do produto
    /// </summary>
    public TipoProdutoDadosEnum? Tipo { get; set; }

    /// <summary>
    /// Informações adicionais do produto 
    /// </summary>
    [StringLength(400, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string? InfAdic { get; set; }

    /// <summary>
    /// Código do produto na ANVISA
    /// </summary>
    [StringLength(100, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string? CodigoAnvisa { get; set; }

    /// <summary>
    /// Define se o produto é cobrável da taxa de serviço
    /// </summary>
    public bool CobraTaxaServico { get; set; } = true;
}
