/*
 * Data for confirming a user account, identified by a required Id, with an optional company,
 * contact details and a password entered twice.
 */
using System;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Autenticacao.V1;

public class ConfirmarUsuarioRequest
{
    
    [NotEmptyAttribute]
    public Guid Id { get; set; }
    
    public Guid? EmpresaId { get; set; }
    public string? Email { get; set; }
    public string? Telefone { get; set; }
    public string? Senha { get; set; }
    public string? ConfirmarSenha { get; set; }
}
