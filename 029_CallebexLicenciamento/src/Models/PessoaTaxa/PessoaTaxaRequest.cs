/*
 * Input for one per-person fee: the owning person, transaction kind, financial institution, fee
 * type, and a percentage with minimum and maximum values.
 */
using SolmeRia.Shared.Model.Enum;
using System;
using Callebex.Licenciamento.Models.Models.Enums;

namespace Callebex.Licenciamento.Models.PessoaTaxa;

public class PessoaTaxaRequest
{
    /// <summary>
    /// Nullable, so a request may come without an id.
    /// </summary>
    public Guid? Id { get; set; }
    public Guid? CredencialId { get; set; }
    public Guid PessoaId { get; set; }
    public TransacaoEnum TipoTransacao { get; set; }
    public InstituicaoFinanceiraEnum InstituicaoFinanceira { get; set; }
    public PessoaTaxaEnum TipoTaxa { get; set; }
    public decimal Percentual { get; set; }
    public decimal ValorMinimo { get; set; }
    public decimal ValorMaximo { get; set; }
}
