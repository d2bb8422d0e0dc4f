/*
 * Requests an e-mail change for the account identified by CPF/CNPJ; both fields are required.
 */
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Autenticacao.V3;

public class RedefinirEmailRequest
{
    [CpfCnpj]
    [Required]
    public string CpfCnpj {  get; set; }

    [EmailAttribute]
    [Required]
    public string Email { get; set; }
}
