using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Dados.V2;

/// <summary>
/// Product update body. Id, CategoriaId, NcmId, MarcaId, Nome and Codigo carry NotEmpty, while
/// SetorId, Favorito and Tipo are nullable with no such check.
/// </summary>
public class PutProdutoDadosRequest
{
    /// <summary>
    ///     HASH id do Produto
    /// </summary>
    [NotEmpty]
    public Guid Id { get; set; }

    /// <summary>
    ///     HASH id da Categoria de Produto
    /// </summary>
    [NotEmpty]
    public Guid? CategoriaId { get; set; }

    /// <summary>
    ///     HASH id do Setor de Produção
    /// </summary>
    public Guid? SetorId { get; set; }

    /// <summary>
    ///     HASH id da NCM do Produto
    /// </summary>
    [NotEmpty]
    public Guid? NcmId { get; set; }

    /// <summary>
    ///     HASH id do Marca de Produto
    /// </summary>
    [NotEmpty]
    public Guid? MarcaId { get; set; }

    /// <summary>
    ///     Nome do Produto
    /// </summary>
    [NotEmpty]
    [StringLength(120, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string Nome { get; set; }

    /// <summary>
    ///     Código do Produto
    /// </summary>
    [NotEmpty]
    [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string Codigo { get; set; }

    /// <summary>
    ///     Valor que representa a origem do Produto
    /// </summary>
    [EnumValidator(typeof(TipoOrigemProdutoEnum))]
    public TipoOrigemProdutoEnum? Orig { get; set; }

    /// <summary>
    ///     Indicador de Escala Relevante (0: Não relevante, 1: Relevante)
    ///     Parâmetro obrigatório quando o <see cref="Tipo" /> for <see cref="TipoProdutoDadosEnum.Produto" />
    /// </summary>
    public TipoIndEscalaEnum? IndEscala { get; set; }

    /// <summary>
    /// Defaults to true, so a request that omits this field turns the service charge on, unlike the
    /// nullable Favorito.
    /// </summary>
    public bool CobraTaxaServico { get; set; } = true;

    /// <summary>
    ///     Indicador de Produto Favorito (True: Favorito, False: Normal)
    /// </summary>
    public bool? Favorito { get; set; }

    /// <summary>
    ///     Tipo de Produto
    /// </summary>
    public TipoProdutoDadosEnum? Tipo { get; set; }

    /// <summary>
    ///     Informações Adicionais do Produto
    /// </summary>
    [StringLength(400, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string InfAdic { get; set; }
}
