/*
 * Adds operator Guid and name and a decimal amount to the shared AcaoSessaoRequest fields.
 */
using System;

namespace Callebex.Shared.Model.API.Sessao.V1;
 
public class AbrirSessaoRequest : AcaoSessaoRequest
{
    public Guid OperadorId { get; set; }
    public string OperadorNome { get; set; }
    public decimal Valor { get; set; }
}
