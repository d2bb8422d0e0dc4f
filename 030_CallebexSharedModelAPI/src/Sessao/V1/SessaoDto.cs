/*
 * Describes a session by its contract, Caixa and operator, then by three stages, opening, closing
 * and conference, each held as a date, a Guid and a name, plus its list of SessaoValorDto entries.
 */
using System;
using System.Collections.Generic;
using Callebex.Shared.Model.API.SessaoValor.V1;

namespace Callebex.Shared.Model.API.Sessao.V1;

public class SessaoDto
{
    public Guid Id { get; set; }
    public Guid ContratoId { get; set; }
    public Guid CaixaId { get; set; }
    public Guid OperadorId { get; set; }
    public string OperadorNome { get; set; }
    public DateTime DAbertura { get; set; }
    public Guid AberturaId { get; set; }
    public string AberturaNome { get; set; }
    /// <summary>
    /// The closing and conference date and Guid are nullable, while the opening ones are not, so
    /// these two stages can carry no value.
    /// </summary>
    public DateTime? DFechamento { get; set; }
    public Guid? FechamentoId { get; set; }
    public string FechamentoNome { get; set; }
    public DateTime? DConferencia { get; set; }
    public Guid? ConferenciaId { get; set; }
    public string ConferenciaNome { get; set; }
    public List<SessaoValorDto> SessaoValores { get; set; }
}
