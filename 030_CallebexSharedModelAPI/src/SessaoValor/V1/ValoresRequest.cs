/*
 * Filters session values by an optional payment Guid and an optional entry type.
 */
using System;

namespace Callebex.Shared.Model.API.SessaoValor.V1;

public class ValoresRequest
{
    public Guid? Pagamento { get; set; }
    public TipoSessaoValorEnum? Tipo { get; set; }
}
