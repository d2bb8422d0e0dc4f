/*
 * Carries e-mail and password login credentials, optionally scoped to one contract.
 */
using System;

namespace Callebex.Shared.Model.API.Master.Autenticacao.V1;

public class AutenticarRequest
{
    public string? Email { get; set; }
    public string? Senha { get; set; }
    public Guid? ContratoId { get; set; }
}
