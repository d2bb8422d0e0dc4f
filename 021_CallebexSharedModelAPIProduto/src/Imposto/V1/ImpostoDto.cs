using System.ComponentModel.DataAnnotations;
using Callebex.Shared.Base.Enums.Mov.Impostos;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Imposto.V1;
/// <summary>
/// Tax rule sent to and returned by the tax API; validation attributes run on incoming requests.
/// </summary>
public class ImpostoDto
{
    /// <summary>
    /// Id do imposto
    /// </summary>
    public Guid? Id { get; set; }
    /// <summary>
    /// Not validated, so a rule may be saved without a tax group.
    /// </summary>
    public Guid? GrupoImpostoId { get; set; }

    /// <summary>
    /// Id do contrato
    /// </summary>
    [NotEmpty]
    public Guid ContratoId { get; set; }

    /// <summary>
    /// Id da empresa
    /// </summary>
    [NotEmpty]
    public Guid EmpresaId { get; set; }

    /// <summary>
    /// Id do regime tributário
    /// </summary>
    [NotEmpty]
    public Guid RegimeTributarioId { get; set; }

    /// <summary>
    /// Descrição do imposto
    /// </summary>
    [StringLength(30, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string? Descricao { get; set; }

    /// <summary>
    /// CFOP do imposto
    /// </summary>
    [Required]
    public int CFOP { get; set; }

    /// <summary>
    /// CBenef do imposto
    /// </summary>
    [StringLength(10, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string? CBenef { get; set; }

    /// <summary>
    /// CST do IMCS
    /// </summary>
    [Required]
    [EnumValidator(typeof(IcmsCstCsonEnum))]
    public IcmsCstCsonEnum IcmsCst { get; set; }

    /// <summary>
    /// MODBC do ICMS
    /// </summary>
    [Required]
    [EnumValidator(typeof(ModBcEnum))]
    public ModBcEnum IcmsModBc { get; set; }

    /// <summary>
    /// Redução de base de cálculo do ICMS
    /// </summary>
    public decimal? IcmsPRedBc { get; set; }

    /// <summary>
    /// Alíquota do ICMS
    /// </summary>
    [Required]
    public decimal IcmsPIcms { get; set; }

    /// <summary>
    /// Moda da Base de Cálculo do ICMS ST
    /// </summary>
    [Required]
    [EnumValidator(typeof(ModBcStEnum))]
    public ModBcStEnum IcmsModBcSt { get; set; }

    /// <summary>
    /// Porcentagem de Margem de Valor Agregado do ICMS ST
    /// </summary>
    [Required]
    public decimal IcmsPMvaVUnidSt { get; set; }

    /// <summary>
    /// Porcentagem de Red Bc do ICMS ST
    /// </summary>
    public decimal? IcmsPredBcSt { get; set; }

    /// <summary>
    /// Porcentagem do ICMN ST
    /// </summary>
    [Required]
    public decimal IcmsPIcmsSt { get; set; }

    /// <summary>
    /// Motivo de desoneração de ICMS
    /// </summary>
    [Required]
    public motDesIcmsEnum IcmsMotDesIcms { get; set; }

    /// <summary>
    /// Porcentagem de BC da operação
    /// </summary>
    public decimal? IcmsPBcOp { get; set; }

    /// <summary>
    /// UF do ICMSST
    /// </summary>
    [StringLength(2, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string? IcmsUfSt { get; set; }

    /// <summary>
    /// Porcentagem de Crédito do ICMS Simples
    /// </summary> 
    [Required]
    public decimal IcmsPCredSn { get; set; }

    /// <summary>
    /// Porcetagem de Red. do ICMS Simples
    /// </summary>
    public decimal? IcmsPredSn { get; set; }

    /// <summary>
    /// Porcentagem de FCP
    /// </summary> 
    public decimal? IcmsPFcp { get; set; }

    /// <summary>
    /// Porcetagem de FCPST
    /// </summary> 
    public decimal? IcmsPFcpSt { get; set; }

    /// <summary>
    /// CST do PIS
    /// </summary>
    [Required]
    [EnumValidator(typeof(PisCstEnum))]
    public PisCstEnum PisCst { get; set; }

    /// <summary>
    /// Porcentagem de PIS
    /// </summary>
    public decimal? PisPercVUnidPis { get; set; }

    /// <summary>
    /// CST do COFINS
    /// </summary>
    [Required]
    [EnumValidator(typeof(CofinsCstEnum))]
    public CofinsCstEnum CofinsCst { get; set; }

    /// <summary>
    /// Porcentagem de cofins
    /// </summary>
    public decimal? CofinsPercVUnidCofins { get; set; }

    /// <summary>
    /// Porcentagem de ecf aliq
    /// </summary>
    public decimal? EcfAliq { get; set; }

    /// <summary>
    /// Define se a regra está ativa para uso no sitema
    /// </summary>
    public bool Ativo { get; set; }

    /// <summary>
    /// Informação fiscal complementar
    /// </summary>
    [StringLength(500, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string? InfComplementar { get; set; }

    /// <summary>
    ///  CST Imposto Seletivo
    /// </summary>
    public int? IsCst { get; set; }

    /// <summary>
    ///  Código de Classificação Tributária do IS
    /// </summary>
    public string? IsCClassTrib { get; set; }

    /// <summary>
    ///  Porcentagem de IS
    /// </summary>
    public decimal? IsPIs { get; set; }

    /// <summary>
    ///  Porcentagem de IS
    /// </summary>
    public decimal? IsPIsEspec { get; set; }

    /// <summary>
    ///  CST do IBS/CBS
    /// </summary>
    [EnumValidator(typeof(CstIbsCbsEnum))]
    public CstIbsCbsEnum? IbsCbsCst { get; set; }

    /// <summary>
    ///  Código de Situação Tributária do IBS/CBS
    /// </summary>
    public string? IbsCbsCClassTrib { get; set; }

    /// <summary>
    ///  Porcentagem de IBS UF
    /// </summary>
    public decimal? IbsUfPIbsUf { get; set; }

    /// <summary>
    ///  Porcentagem de IBS UF
    /// </summary>
    public decimal? IbsUfPDif { get; set; }

    /// <summary>
    ///  Porcentagem de IBS UF
    /// </summary>
    public decimal? IbsUfPRedAliq { get; set; }

    /// <summary>
    ///  Porcentagem de IBS UF
    /// </summary>
    public decimal? IbsUfPAliqEfet { get; set; }

    /// <summary>
    ///  Porcentagem de IBS Mun
    /// </summary>
    public decimal? IbsMunPIbsMun { get; set; }

    /// <summary>
    ///  Porcentagem de IBS Mun
    /// </summary>
    public decimal? IbsMunPDif { get; set; }

    /// <summary>
    ///  Porcentagem de IBS Mun
    /// </summary>
    public decimal? IbsMunPRedAliq { get; set; }

    /// <summary>
    ///  Porcentagem de IBS Mun
    /// </summary>
    public decimal? IbsMunPAliqEfet { get; set; }

    /// <summary>
    ///  Porcentagem de CBS
    /// </summary>
    public decimal? CbsPCbs { get; set; }

    /// <summary>
    ///  Porcentagem de CBS
    /// </summary>
    public decimal? CbsPDif { get; set; }

    /// <summary>
    ///  Porcentagem de CBS
    /// </summary>
    public decimal? CbsPRedAliq { get; set; }

    /// <summary>
    ///  Porcentagem de CBS
    /// </summary>
    public decimal? CbsPAliqEfet { get; set; }

    /// <summary>
    ///  Porcentagem de CBS
    /// </summary>
    public decimal? IbsCbsPAdRemCbsMono { get; set; }

    /// <summary>
    ///  Porcentagem de IBS
    /// </summary>
    public decimal? IbsCbsPAdRemIbsMono { get; set; }

    /// <summary>
    ///  Porcentagem de IBS
    /// </summary>
    public decimal? IbsCbsAdRemIbsReten { get; set; }

    /// <summary>
    ///  Porcentagem de CBS
    /// </summary>
    public decimal? IbsCbsAdRemCbsReten { get; set; }

    /// <summary>
    ///  Porcentagem de CBS
    /// </summary>
    public decimal? IbsCbsAdRemIbsRet { get; set; }

    /// <summary>
    /// Porcentagem de CBS
    /// </summary>
    public decimal? IbsCbsAdRemCbsRet { get; set; }

    /// <summary>
    ///  Porcentagem de CBS
    /// </summary>
    public decimal? IbsCbsPMonoDifIbs { get; set; }

    /// <summary>
    ///  Porcentagem de CBS
    /// </summary>
    public decimal? IbsCbsPMonoDifCbs { get; set; }

    /// <summary>
    ///  CST do IBS/CBS Reg
    /// </summary>
    [EnumValidator(typeof(CstIbsCbsEnum))]
    public CstIbsCbsEnum? IbsCbsCstReg { get; set; }

    /// <summary>
    ///  Código de Situação Tributária do IBS/CBS Reg
    /// </summary>
    public string? IbsCbsCClassTribReg { get; set; }

    /// <summary>
    ///  Porcentagem de IBS UF
    /// </summary>
    public decimal? IbsCbsPAliqEfetRegIbsUf { get; set; }

    /// <summary>
    ///  Porcentagem de IBS Mun
    /// </summary>
    public decimal? IbsCbsPAliqEfetRegIbsMun { get; set; }

    /// <summary>
    ///  Porcentagem de IBS Mun
    /// </summary>
    public decimal? IbsCbsPAliqEfetRegCbs { get; set; }
}
