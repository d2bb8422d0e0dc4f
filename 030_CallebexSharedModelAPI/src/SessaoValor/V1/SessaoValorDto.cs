/*
 * Describes one entry posted against a session: payment, amount, entry type, optional date and
 * note, and the operator, responsible and optional Portador who took part in it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.SessaoValor.V1;

public class SessaoValorDto
{
    public Guid? Id { get; set; }
    public Guid PagamentoId { get; set; }
    public decimal Valor { get; set; }
    [EnumValidator(typeof(TipoSessaoValorEnum))] 
    public TipoSessaoValorEnum TpLancamento { get; set; }
    public DateTime? DLancamento { get; set; }
    /// <summary>
    /// MaxLength caps Observacao at 500 characters when data-annotation validation runs.
    /// </summary>
    [MaxLength(500)]
    public string Observacao { get; set; }
    public Guid OperadorId { get; set; }
    public string OperadorNome { get; set; }
    public Guid ResponsavelId { get; set; }
    public string ResponsavelNome { get; set; }
    public Guid? PortadorId { get; set; }
    public string PortadorNome { get; set; }
        
}
