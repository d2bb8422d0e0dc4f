/*
 * Notification with one header (session, MovDadosId, NfId, contract and company ids, EmitNome and
 * EmitDoc, DestNome and DestDoc, three DateTimes, NNf, Serie and three enum codes) and a list of
 * Produto rows. Nothing has a constructor; every value is assigned through setters, and unset ones
 * keep their defaults.
 */
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Mov;

public class MovimentacaoEstoqueNotification : ICallebexNotification
{
    public CallebexAuthSession Sessao { get; set; }

    public Guid MovDadosId { get; set; }
    public string NfId { get; set; }
    public Guid ContratoId { get; set; }
    public Guid EmpresaId { get; set; }
    /// <summary>
    /// Nullable, the only optional id in the header.
    /// </summary>
    public Guid? ParceiroId { get; set; }
    public string EmitNome { get; set; }
    public string EmitDoc { get; set; }
    public string DestNome { get; set; }
    public string DestDoc { get; set; }
    /// <summary>
    /// Like the next two dates, it stays DateTime.MinValue if the sender never sets it.
    /// </summary>
    public DateTime DhEmi { get; set; }
    public DateTime DhRecebimento { get; set; }
    public DateTime DhCompetencia { get; set; }
    public int NNf { get; set; }
    public int Serie { get; set; }
    public ModEnum Mod { get; set; }
    public TipoNFEnum TpOp { get; set; }
    public OrigemEmissaoEnum OrigemEmissao { get; set; }
    /// <summary>
    /// Remains null until assigned, not an empty list.
    /// </summary>
    public List<Produto> Produtos { get; set; }
}

/// <summary>
/// One row per item, with Real and Original pairs for the unit and quantity fields plus a Fator;
/// the class only stores them and computes nothing from them.
/// </summary>
public class Produto
{
    public Guid MovProdId { get; set; }
    public Guid ProdutoId { get; set; }
    public Guid VariacaoId { get; set; }
    public Guid DepositoId { get; set; }
    public string CProd { get; set; }
    public string Ean { get; set; }
    public string XProd { get; set; }
    public int NItem { get; set; }
    public string UComReal { get; set; }
    public string UComOriginal { get; set; }
    public decimal QComReal { get; set; }
    public decimal QComOriginal { get; set; }
    public decimal Fator { get; set; }
    public decimal VProd { get; set; }
    public decimal VFinal { get; set; }
    public TipoAcaoEstoqueEnum Status { get; set; }
}
