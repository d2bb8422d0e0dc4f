/*
 * Holds cash-register configuration in which every member is nullable, so a caller can leave any
 * setting unset. The two enum members also carry EnumValidator for their enum types.
 */
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.CaixaDados.V2;

public class CaixaConfigDto
{
    public bool? ImpressaoTicketConsumacao { get; set; }

    [EnumValidator(typeof(ModEnum))]
    public ModEnum? ModeloVenda { get; set; }

    [EnumValidator(typeof(TipoImpressaoEnum))]
    public TipoImpressaoEnum? TipoImpressao { get; set; }

    public string? PortaComunicacao { get; set; }
    public string? ModeloImpressora { get; set; }
    public int? QuantidadeColunasImpressao { get; set; }
}
