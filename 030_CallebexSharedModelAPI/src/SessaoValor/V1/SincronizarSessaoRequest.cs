/*
 * Mirrors SessaoValorDto field for field and adds the SessaoId of the session the entry belongs
 * to, keeping the same enum check on TpLancamento and the 500-character cap on Observacao.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.SessaoValor.V1;

public class SincronizarSessaoRequest
{
    /// <summary>
    /// Id is nullable while SessaoId is not, so a request can arrive without an entry identifier
    /// but always holds a SessaoId value.
    /// </summary>
    public Guid? Id { get; set; }
    [NotEmpty]
    public Guid SessaoId { get; set; }
    public Guid PagamentoId { get; set; }
    public decimal Valor { get; set; }
    [EnumValidator(typeof(TipoSessaoValorEnum))] 
    public TipoSessaoValorEnum TpLancamento { get; set; }
    public DateTime? DLancamento { get; set; }
    [MaxLength(500)]
    public string Observacao { get; set; }
    public Guid OperadorId { get; set; }
    public string OperadorNome { get; set; }
    public Guid ResponsavelId { get; set; }
    public string ResponsavelNome { get; set; }
    public Guid? PortadorId { get; set; }
    public string PortadorNome { get; set; }
}
