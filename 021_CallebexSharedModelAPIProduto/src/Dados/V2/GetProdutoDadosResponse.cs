using Callebex.Shared.Model.API.Produto.Variacao.V2;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Dados.V2;
/// <summary>
/// Full product read model with its variations listed under Grades.
/// </summary>
public class GetProdutoDadosResponse
{
    public Guid Id { get; set; }

    public string Nome { get; set; }

    public string? Descricao { get; set; }

    public Guid? CategoriaId { get; set; }

    public string? Categoria { get; set; }

    public Guid? SetorId { get; set; }

    public string? Setor { get; set; }

    public Guid? NcmId { get; set; }

    public string? Ncm { get; set; }

    public Guid? MarcaId { get; set; }

    public string? Marca { get; set; }

    /// <summary>
    /// Origem do produto
    /// </summary>
    [EnumValidator(typeof(TipoOrigemProdutoEnum))]
    public TipoOrigemProdutoEnum Orig { get; set; }

    /// <summary>
    /// Informe se o item é, ou não, de escala relevante.
    /// </summary>
    [EnumValidator(typeof(TipoIndEscalaEnum))]
    public TipoIndEscalaEnum IndEscala { get; set; }

    /// <summary>
    /// Lista de Grades do Produto
    /// </summary>
    public ICollection<GetProdutoVariacaoResponse>? Grades { get; set; }

    /// <summary>
    /// Informe se o produto é Favorito
    /// </summary>
    public bool Favorito { get; set; }

    /// <summary>
    /// Informe se o produto será cobrado taxa de serviço
    /// </summary>
    public bool CobraTaxaServico { get; set; }

    /// <summary>
    /// Tipo do produto
    /// </summary>
    public TipoProdutoDadosEnum Tipo { get; set; }

    /// <summary>
    /// Informações adicionais do produto 
    /// </summary>
    public string? InfAdic { get; set; }
}
