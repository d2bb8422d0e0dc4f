/*
 * Declares MovInfResponse, a read model that holds scalar header fields and nests Emit, Dest,
 * Prod, Total, Transp, Cobr, Pag and InfIntermediador objects from the sibling Mov namespaces,
 * plus InfRespTec and ReceitasMedicas. NFref lists NotasReferenciadasResponse entries, each built
 * from the RefNF, RefNFP and RefECF parts declared below. The classes hold data only. Enum members
 * carry EnumValidator naming their own enum type, and XJust is the only member with explicit JSON
 * settings.
 */
using Newtonsoft.Json;
using Callebex.Shared.Model.API.Mov.MovCobr.V1;
using Callebex.Shared.Model.API.Mov.MovDados.V1;
using Callebex.Shared.Model.API.Mov.MovDest.V1;
using Callebex.Shared.Model.API.Mov.MovEmit.V1;
using Callebex.Shared.Model.API.Mov.MovPag.V1;
using Callebex.Shared.Model.API.Mov.MovProd.V1;
using Callebex.Shared.Model.API.Mov.MovTotal.V1;
using Callebex.Shared.Model.API.Mov.MovTransp.V1;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovInf.V1;

public class MovInfResponse
{
    public string Versao { get; set; }
    public string Chave { get; set; }

    /// <summary>
    /// Non-nullable enums such as CUF, Mod and TpNF take their enum's zero value when the input
    /// omits them, so a missing value reads as that member. IdDest, IndFinal, IndPres, IndIntermed
    /// and UFSaidaPais stay null instead.
    /// </summary>
    [Callebex.Tools.Core.Attributes.EnumValidator(typeof(cUFEnum))]
    public cUFEnum CUF { get; set; }
    public string CNF { get; set; }
    public string NatOp { get; set; }

    [Callebex.Tools.Core.Attributes.EnumValidator(typeof(ModEnum))]
    public ModEnum Mod { get; set; }
    public int Serie { get; set; }
    public long NNF { get; set; }
    /// <summary>
    /// DhEmi reads as DateTimeOffset.MinValue if it is never set, whereas DhSaiEnt and DhCont use
    /// null for absent.
    /// </summary>
    public DateTimeOffset DhEmi { get; set; }
    public DateTimeOffset? DhSaiEnt { get; set; }

    [Callebex.Tools.Core.Attributes.EnumValidator(typeof(TipoNFEnum))]
    public TipoNFEnum TpNF { get; set; }

    [Callebex.Tools.Core.Attributes.EnumValidator(typeof(IdDestEnum))]
    public IdDestEnum? IdDest { get; set; }
    public long CMunFG { get; set; }

    [Callebex.Tools.Core.Attributes.EnumValidator(typeof(TipoImpEnum))]
    public TipoImpEnum TpImp { get; set; }

    [Callebex.Tools.Core.Attributes.EnumValidator(typeof(TipoEmisEnum))]
    public TipoEmisEnum TpEmis { get; set; }
    public int CDV { get; set; }

    [Callebex.Tools.Core.Attributes.EnumValidator(typeof(TipoAmbEnum))]
    public TipoAmbEnum TpAmb { get; set; }

    [Callebex.Tools.Core.Attributes.EnumValidator(typeof(FinNFeEnum))]
    public FinNFeEnum FinNFe { get; set; }

    [Callebex.Tools.Core.Attributes.EnumValidator(typeof(IndFinalEnum))] //pode ser opcional de acordo com (ModEnum)
    public IndFinalEnum? IndFinal { get; set; }

    [Callebex.Tools.Core.Attributes.EnumValidator(typeof(IndPresEnum))] //pode ser opcional de acordo com (ModEnum)
    public IndPresEnum? IndPres { get; set; }

    [Callebex.Tools.Core.Attributes.EnumValidator(typeof(IndIntermedEnum))]
    public IndIntermedEnum? IndIntermed { get; set; }

    [Callebex.Tools.Core.Attributes.EnumValidator(typeof(ProcEmiEnum))]
    public ProcEmiEnum ProcEmi { get; set; }
    public string VerProc { get; set; }
    public DateTimeOffset? DhCont { get; set; }

    /// <summary>
    /// DisallowNull lets xJust be missing but makes an explicit null in incoming JSON a
    /// deserialization error. NullValueHandling.Ignore leaves the key out when writing a null
    /// XJust, so the output never holds xJust: null.
    /// </summary>
    [JsonProperty("xJust", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public string? XJust { get; set; }
    /// <summary>
    /// NFref, Prod and Pag start null and need a check before enumerating, while ReceitasMedicas is
    /// created empty.
    /// </summary>
    public ICollection<NotasReferenciadasResponse> NFref { get; set; }
    public MovEmitResponse Emit { get; set; }
    public MovDestResponse Dest { get; set; }
    public ICollection<MovProdResponse> Prod { get; set; }
    public MovTotalResponse Total { get; set; }
    public MovTranspResponse Transp { get; set; }
    public MovCobrDto Cobr { get; set; }
    public ICollection<MovPagResponse> Pag { get; set; }
    public MovDadosInfIntermediadorDto InfIntermediador { get; set; }
    public string? infAdFisco { get; set; }
    public string? infCpl { get; set; }

    [Callebex.Tools.Core.Attributes.EnumValidator(typeof(UFEnum))]
    public UFEnum? UFSaidaPais { get; set; }

    public string? xLocExporta { get; set; }
    public string? xLocDespacho { get; set; }
    public string? xNEmp { get; set; }
    public string? xPed { get; set; }
    public string? xCont { get; set; }

    public ResponsavelTecnicoResponse? InfRespTec { get; set; }
    public List<ReceitaMedicaDto> ReceitasMedicas { get; set; } = new();
}

/// <summary>
/// All five members are independent of each other, and which ones are filled is decided by the code
/// that builds the response.
/// </summary>
public class NotasReferenciadasResponse
{
    public string refNFe { get; set; }
    public RefNFResponse refNF { get; set; }
    public RefNFPResponse refNFP { get; set; }
    public string refCTe { get; set; }
    public RefECFResponse refECF { get; set; }
}

public class RefECFResponse
{
    public string mod { get; set; }
    public int nECF { get; set; }
    public int nCOO { get; set; }
}

/// <summary>
/// serie and nNF read as 0 when absent, while cUF and mod stay null. CNPJ and CPF are separate
/// strings.
/// </summary>
public class RefNFPResponse
{
    [Callebex.Tools.Core.Attributes.EnumValidator(typeof(cUFEnum))]
    public cUFEnum? cUF { get; set; }
    public string AAMM { get; set; }
    public string CNPJ { get; set; }
    public string CPF { get; set; }
    public string IE { get; set; }

    [Callebex.Tools.Core.Attributes.EnumValidator(typeof(refNFPModEnum))]
    public refNFPModEnum? mod { get; set; }
    public int serie { get; set; }
    public int nNF { get; set; }
}

/// <summary>
/// Mirrors RefNFPResponse without CPF and IE, and types mod as refModEnum instead of refNFPModEnum.
/// </summary>
public class RefNFResponse
{
    [Callebex.Tools.Core.Attributes.EnumValidator(typeof(cUFEnum))]
    public cUFEnum? cUF { get; set; }
    public string AAMM { get; set; }
    public string CNPJ { get; set; }

    [Callebex.Tools.Core.Attributes.EnumValidator(typeof(refModEnum))]
    public refModEnum? mod { get; set; }
    public int serie { get; set; }
    public int nNF { get; set; }
}

/// <summary>
/// idCSRT is nullable, so an absent id is distinct from 0.
/// </summary>
public class ResponsavelTecnicoResponse
{
    public string CNPJ { get; set; }
    public string xContato { get; set; }
    public string email { get; set; }
    public string fone { get; set; }
    public int? idCSRT { get; set; }
    public string hashCSRT { get; set; }
}
