/*
 * Carries a request to change a contract's plan: the chosen plan, the preferred billing day, the
 * billing type and an optional representative, checked by data annotations.
 */
using Callebex.Tools.Core.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Plano.V1;

public class AlterarPlanoRequest
{
    [Required(ErrorMessage = "Defina um plano para seu contrato")]
    [NotEmpty]
    public Guid PlanoId { get; set; }

    /// <summary>
    /// Range(1,31) accepts days 1 through 31 inclusive. An unset int stays 0 and fails, and so does
    /// 32.
    /// </summary>
    [Required(ErrorMessage = "Defina o melhor dia de pagamento para seu contrato")]
    [Range(1,31)]
    public int MelhorDia { get; set; }

    [Required(ErrorMessage = "Escolha um tipo de faturamento")]
    [EnumValidator(typeof(TipoFaturamentoEnum))]
    public TipoFaturamentoEnum TpFatura { get; set; }
    
    public Guid? RepresentanteId { get; set; }
}
