/*
 * Flattened product record for listings. It carries identifiers, category and brand descriptions,
 * price, scale type and stock per deposit. Only QtdEstoque is derived, and it is summed from the
 * deposit list.
 */
using System.ComponentModel.DataAnnotations;
using Callebex.Shared.Model.API.Produto.Codigo.V1;
using Callebex.Shared.Model.API.Produto.Deposito;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Dados.V2;

public class ProdutoSimplificadoDto
{
    public Guid ProdutoId { get; set; }

    public Guid ProdutoGradeId { get; set; }

    public Guid EmpresaId { get; set; }

    public Guid? SetorId { get; set; }

    public string Codigo { get; set; }

    public string Nome { get; set; }

    public string Ncm { get; set; }

    public Guid? CategoriaId { get; set; }

    public string CategoriaDescricao { get; set; }

    public Guid? MarcaId { get; set; }

    public string MarcaDescricao { get; set; }

    public string Medida { get; set; }

    public string MedidaDesc { get; set; }

    public decimal VPreco { get; set; }

    public bool Ativo { get; set; }

    public string ImagemUrl { get; set; }

    [EnumValidator(typeof(TipoBalancaEnum))]
    public TipoBalancaEnum Balanca { get; set; }

    public bool Favorito { get; set; }

    public bool CobraTaxaServico { get; set; }

    public TipoProdutoDadosEnum Tipo { get; set; }

    public string InfAdic { get; set; }

    public TipoCodigoProdutoEnum TipoCodigo { get; set; }

    [StringLength(100, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string CodigoAnvisa { get; set; }

    /// <summary>
    /// Recomputed on every read and never stored: it adds QSaldoTotal over all Depositos, so
    /// deposits holding 3 and 4.5 give 7.5. A null list yields zero through the ?? fallback, and an
    /// empty list also sums to zero.
    /// </summary>
    public decimal QtdEstoque => Depositos?.Sum(x => x.QSaldoTotal) ?? decimal.Zero;

    public List<GetProdutoDepositoResponse> Depositos { get; set; }
}
