/*
 * Carries one bank-account configuration record in JSON through Newtonsoft.Json. It is keyed by
 * four Guid identifiers, followed by billing settings: interest, fine, protest and discount rules
 * and printed messages. Every property has an explicit JSON name, so renaming a C# property leaves
 * the wire format unchanged.
 */
using Newtonsoft.Json;
using Callebex.Shared.Base.Enums;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1;

public class ContaBancariaConfiguracaoDto
{
    /// <summary>
    /// The four identifiers use Required.DisallowNull. The key may be absent, which leaves
    /// Guid.Empty, but an explicit JSON null is rejected during deserialization.
    /// </summary>
    [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid Id { get; set; }

    [JsonProperty("contratoId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid ContratoId { get; set; }

    [JsonProperty("empresaId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid EmpresaId { get; set; }

    [JsonProperty("contaBancariaId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid ContaBancariaId { get; set; }

    /// <summary>
    /// From here on, Required.Default lets a key be missing or null. NullValueHandling.Ignore skips
    /// a JSON null, so value-type properties such as Carteira keep their default of 0 or false.
    /// </summary>
    [JsonProperty("descricaoConfiguracao", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? DescricaoConfiguracao { get; set; }

    [JsonProperty("codigoBeneficiario", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? CodigoBeneficiario { get; set; }

    [JsonProperty("carteira", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public int Carteira { get; set; }

    /// <summary>
    /// Held as a string rather than a number, so leading zeros in the value survive a round trip.
    /// </summary>
    [JsonProperty("ultimoNossoNumero", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? UltimoNossoNumero { get; set; }

    [JsonProperty("registroOnline", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public bool RegistroOnline { get; set; }

    /// <summary>
    /// The validator attribute is given the same enum type as the property it decorates; Especie
    /// below follows the same pattern.
    /// </summary>
    [JsonProperty("layoutArquivoRetorno", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    [EnumValidator(typeof(LayoutArquivoEnum))]
    public LayoutArquivoEnum LayoutArquivoRetorno { get; set; }

    [JsonProperty("especie", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    [EnumValidator(typeof(TipoEspecieTituloEnum))]
    public TipoEspecieTituloEnum Especie { get; set; }

    /// <summary>
    /// Percentages are decimal, so a value such as 2.5 keeps exact base-10 precision.
    /// </summary>
    [JsonProperty("percJuros", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public decimal PercJuros { get; set; }

    [JsonProperty("percMulta", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public decimal PercMulta { get; set; }

    [JsonProperty("protesto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public bool Protesto { get; set; }

    /// <summary>
    /// Read together with Protesto. Nothing here ties the two, so a day count can be set while
    /// Protesto is false.
    /// </summary>
    [JsonProperty("numDiasProtesto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public int NumDiasProtesto { get; set; }

    /// <summary>
    /// Discounts come in three numbered pairs, each a percentage plus a day count before the due
    /// date. An unused tier just stays at 0 and 0.
    /// </summary>
    [JsonProperty("percDesconto1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public decimal PercDesconto1 { get; set; }

    [JsonProperty("numDiasAntesVencimentoDesconto1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public int NumDiasAntesVencimentoDesconto1 { get; set; }

    [JsonProperty("percDesconto2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public decimal PercDesconto2 { get; set; }

    [JsonProperty("numDiasAntesVencimentoDesconto2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public int NumDiasAntesVencimentoDesconto2 { get; set; }

    [JsonProperty("percDesconto3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public decimal PercDesconto3 { get; set; }

    [JsonProperty("numDiasAntesVencimentoDesconto3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public int NumDiasAntesVencimentoDesconto3 { get; set; }

    /// <summary>
    /// Null messages are left out of serialized output because of NullValueHandling.Ignore.
    /// </summary>
    [JsonProperty("mensagemRecibo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? MensagemRecibo { get; set; }

    [JsonProperty("mensagemFichaCompensacao", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? MensagemFichaCompensacao { get; set; }

}
