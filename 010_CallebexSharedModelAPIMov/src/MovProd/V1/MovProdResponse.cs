/*
 * Defines item read models. MovProdResponse and the wider MovProdResponseCompleto each describe
 * one item with ids, quantities and values, the nested tax objects Icms, Pis, Cofins, Ipi and II,
 * Rastro entries, and Descontos and Acrescimos collections. PisResponse is one of those nested
 * objects. The two item classes are unrelated by inheritance, so a field added to one does not
 * appear on the other, and several shared names differ in type or default. Their strings,
 * collections and nested objects are created at construction, so a fresh instance has no null
 * references there.
 */
using Callebex.Shared.Base.Enums;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovProd.V1;

public class MovProdResponse
{
    /// <summary>
    /// DepositoId, ProdutoInventarioId and PedidoId are nullable Guids. The other ids are plain
    /// Guids that read as Guid.Empty when unset.
    /// </summary>
    public Guid Id { get; set; }
    public Guid VendedorId { get; set; }
    public Guid ProdutoGradeId { get; set; }
    public Guid ProdutoId { get; set; }
    public Guid? DepositoId { get; set; }
    public Guid? ProdutoInventarioId { get; set; }
    public Guid IdeId { get; set; }
    public Guid CategoriaId { get; set; }
    public string CategoriaNome { get; set; } = string.Empty;
    public int NItem { get; set; }
    public string CProd { get; set; } = string.Empty;
    public string CEan { get; set; } = string.Empty;
    public string XProd { get; set; } = string.Empty;
    public string Ncm { get; set; } = string.Empty;
    public Guid MarcaId { get; set; }
    public string Marca { get; set; } = string.Empty;
    /// <summary>
    /// Fator is a string here but a decimal in MovProdResponseCompleto, so copying between the two
    /// needs parsing. For example, "1.5" parsed under the invariant culture becomes 1.5m.
    /// </summary>
    public string Fator { get; set; } = string.Empty;
    public decimal ValorVenda { get; set; }
    public List<string> Nve { get; set; } = new();
    public string Cest { get; set; } = string.Empty;

    /// <summary>
    /// IndEscala and IndTot carry EnumValidator here, but the same members in
    /// MovProdResponseCompleto have none. There, IndEscala instead starts as
    /// ArtSaseSemPreenchimento.
    /// </summary>
    [EnumValidator(typeof(indEscalaEnum))]
    public indEscalaEnum IndEscala { get; set; }

    public string CnpjFab { get; set; } = string.Empty;
    public string CBenef { get; set; } = string.Empty;
    public string ExtIpi { get; set; } = string.Empty;
    public int Cfop { get; set; }
    public string UCom { get; set; } = string.Empty;
    public decimal QCom { get; set; }
    public decimal VUnCom { get; set; }
    public decimal VProd { get; set; }
    public string CEanTrib { get; set; } = string.Empty;
    public string UTrib { get; set; } = string.Empty;
    public decimal QTrib { get; set; }
    public decimal VUnTrib { get; set; }
    public decimal VFrete { get; set; }
    public decimal VSeg { get; set; }
    public decimal VDesc { get; set; }
    public decimal VOutro { get; set; }
    /// <summary>
    /// VDescEmbutido and VOutroEmbutido are nullable, so absent differs from 0, whereas VFrete,
    /// VSeg, VDesc and VOutro read 0 when missing.
    /// </summary>
    public decimal? VDescEmbutido { get; set; }
    public decimal? VOutroEmbutido { get; set; }

    [EnumValidator(typeof(IndTotEnum))]
    public IndTotEnum IndTot { get; set; }

    public string XPed { get; set; } = string.Empty;
    public string NItemPed { get; set; } = string.Empty;
    public string NFci { get; set; } = string.Empty;
    public string Nrecopi { get; set; } = string.Empty;
    public string InfAdProd { get; set; } = string.Empty;
    public decimal VTotTrib { get; set; }
    public bool Cancelado { get; set; }
    public decimal VCusto { get; set; }
    public decimal PTribFed { get; set; }
    public decimal PTribEst { get; set; }
    public decimal PTribMun { get; set; }
    public IcmsResponse Icms { get; set; } = new();
    public PisResponse Pis { get; set; } = new();
    public CofinsResponse Cofins { get; set; } = new();
    public IpiResponse Ipi { get; set; } = new();
    public IIResponse II { get; set; } = new();
    public decimal? TaxaServico { get; set; }
    public decimal? ValorServico { get; set; }
    /// <summary>
    /// IndEstoque defaults to false here but to true in MovProdResponseCompleto, so an omitted
    /// value gives opposite results in the two classes.
    /// </summary>
    public bool IndFin { get; set; }
    public bool IndEstoque { get; set; }
    public string cProdANVISA { get; set; } = string.Empty;
    /// <summary>
    /// vPMC, pDevol and vIPIDevol are nullable here but plain decimals in MovProdResponseCompleto.
    /// Copying into that class must pick a value for null, for example vPMC ?? 0m, which turns null
    /// into 0.
    /// </summary>
    public decimal? vPMC { get; set; }
    public List<MovProdRastro> Rastro { get; set; } = new();
    public int? nSeqReceitaMedica { get; set; }
    public bool? VendaControlada { get; set; }
    public string xMotivoIsencao { get; set; } = string.Empty;
    public decimal? pDevol { get; set; }
    public decimal? vIPIDevol { get; set; }
    public decimal QtdEstoqueAtual { get; set; }
    public string MotivoCancelamento { get; set; } = string.Empty;

    public DateTime? DataHoraLancamento { get; set; }
    public Guid? PedidoId { get; set; }

    public ICollection<MovProdDescontoDto> Descontos { get; set; } = new List<MovProdDescontoDto>();
    public ICollection<MovProdAcrescimoDto> Acrescimos { get; set; } = new List<MovProdAcrescimoDto>();
}

/// <summary>
/// Adds VendedorNome, TabelaPrecoId, MovProdId, ProdOrigemId, ProdutoPaiId, SetorId, the Mesa,
/// Comanda and Salao fields, and QTotal, VImpostoTotal and VItem. It lacks MarcaId, Marca,
/// ValorVenda, ProdutoInventarioId, xMotivoIsencao and MotivoCancelamento.
/// </summary>
public class MovProdResponseCompleto
{
    public Guid Id { get; set; }
    public Guid VendedorId { get; set; }
    public Guid ProdutoGradeId { get; set; }
    public Guid IdeId { get; set; }
    public Guid CategoriaId { get; set; }
    public string CategoriaNome { get; set; } = string.Empty;
    public Guid MovProdId { get; set; }
    public Guid ProdutoId { get; set; }
    public Guid ProdOrigemId { get; set; }
    public Guid? DepositoId { get; set; }
    public string VendedorNome { get; set; } = string.Empty;
    public Guid TabelaPrecoId { get; set; }
    public string Categoria { get; set; } = string.Empty;
    public decimal Fator { get; set; }
    public decimal QTotal { get; set; }
    public decimal VImpostoTotal { get; set; }

    /// <summary>
    /// VDescAcr maps string keys to amounts and starts empty. Setting an existing key through the
    /// indexer replaces its amount, while Add with a duplicate key throws ArgumentException.
    /// </summary>
    public Dictionary<string, decimal> VDescAcr { get; set; } = new();
    public decimal VItem { get; set; }

    public Guid? ProdutoPaiId { get; set; }
    /// <summary>
    /// IndDesperdicio takes its enum's zero value when unset, while IndOperacao is nullable and
    /// TpProduto is a plain int.
    /// </summary>
    public TipoDesperdicioEnum IndDesperdicio { get; set; }
    public int TpProduto { get; set; }
    public Guid? SetorId { get; set; }
    public bool EnviarSetor { get; set; }
    public string MesaCodigo { get; set; } = string.Empty;
    public string PosicaoMesa { get; set; } = string.Empty;

    public string CodigoComanda { get; set; } = string.Empty;
    public Guid? SalaoId { get; set; }
    public string Salao { get; set; } = string.Empty;

    public Guid? PedidoId { get; set; }

    public IndOperacaoEnum? IndOperacao { get; set; }
    public int NItem { get; set; }
    public string CProd { get; set; } = string.Empty;
    public string CEan { get; set; } = string.Empty;
    public string XProd { get; set; } = string.Empty;
    public string Ncm { get; set; } = string.Empty;
    public List<string> Nve { get; set; } = new();
    public string Cest { get; set; } = string.Empty; //[1-1] pode ser preenchido pelo contador, se desejar.
    public indEscalaEnum IndEscala { get; set; } = indEscalaEnum.ArtSaseSemPreenchimento;
    public string CnpjFab { get; set; } = string.Empty;

    //Se a mercadoria está beneficiada com redução de base de cálculo.
    public string CBenef { get; set; } = string.Empty;
    public string ExtIpi { get; set; } = string.Empty;
    public int Cfop { get; set; }
    public string UCom { get; set; } = string.Empty;
    public decimal QCom { get; set; }
    public decimal VUnCom { get; set; }
    public decimal VProd { get; set; }
    public string CEanTrib { get; set; } = string.Empty;
    public string UTrib { get; set; } = string.Empty;
    public decimal QTrib { get; set; }
    public decimal VUnTrib { get; set; }
    public decimal VFrete { get; set; }
    public decimal VSeg { get; set; }
    public decimal VDesc { get; set; }
    public decimal VOutro { get; set; }
    public decimal? VDescEmbutido { get; set; }
    public decimal? VOutroEmbutido { get; set; }
    public IndTotEnum IndTot { get; set; }
    public string XPed { get; set; } = string.Empty;
    public string NItemPed { get; set; } = string.Empty;
    public string NFci { get; set; } = string.Empty; //36 posições
    public string Nrecopi { get; set; } = string.Empty; //20 posições
    public string InfAdProd { get; set; } = string.Empty;
    public decimal VTotTrib { get; set; }
    public bool Cancelado { get; set; }
    public decimal VCusto { get; set; }
    public decimal PTribFed { get; set; }
    public decimal PTribEst { get; set; }
    public decimal PTribMun { get; set; }
    public IcmsResponse Icms { get; set; } = new();
    public PisResponse Pis { get; set; } = new();
    public CofinsResponse Cofins { get; set; } = new();
    public IpiResponse Ipi { get; set; } = new();
    public IIResponse II { get; set; } = new();
    public decimal? TaxaServico { get; set; }
    public decimal? ValorServico { get; set; }
    public bool IndFin { get; set; }
    public bool IndEstoque { get; set; } = true;
    public string cProdANVISA { get; set; } = string.Empty;
    public decimal vPMC { get; set; }
    public List<MovProdRastro> Rastro { get; set; } = new();
    public int? nSeqReceitaMedica { get; set; }
    public bool? VendaControlada { get; set; }
    public decimal pDevol { get; set; }
    public decimal vIPIDevol { get; set; }
    public decimal QtdEstoqueAtual { get; set; }
    public DateTime? DataHoraLancamento { get; set; }
    public ICollection<MovProdDescontoDto> Descontos { get; set; } = new List<MovProdDescontoDto>();
    public ICollection<MovProdAcrescimoDto> Acrescimos { get; set; } = new List<MovProdAcrescimoDto>();
}

/// <summary>
/// Every member is a value type, so an unset PisResponse, like the one each item creates at
/// construction, holds Guid.Empty ids and zeros that cannot be told apart from real zero amounts.
/// </summary>
public class PisResponse
{
    public Guid Id { get; set; }
    public Guid ProdId { get; set; }
    /// <summary>
    /// Cst is an int, so a value given as "01" is stored as 1. A two-digit text form must be
    /// rebuilt by padding, for example 1.ToString("00") gives "01".
    /// </summary>
    public int Cst { get; set; }
    public decimal VBc { get; set; }
    public decimal PPis { get; set; }
    public decimal QBcProd { get; set; }
    public decimal VAliqProd { get; set; }
    public decimal VPis { get; set; }
}
