/*
 * Extends the shared session-action fields with a collection of FechamentoSessaoValores entries,
 * each pairing a payment Guid with a decimal value.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Sessao.V1;

public class FecharSessaoRequest : AcaoSessaoRequest
{
    public ICollection<FechamentoSessaoValores> Valores { get; set; }
}

public class FechamentoSessaoValores
{
    public Guid PagamentoId { get; set; }
    public decimal Valor { get; set; }
}
