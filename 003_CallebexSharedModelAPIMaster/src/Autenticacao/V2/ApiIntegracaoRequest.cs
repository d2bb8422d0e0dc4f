/*
 * Carries the single required key of an API integration login.
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Master.Autenticacao.V2;

public class ApiIntegracaoRequest
{
    [Required]
    public string Chave { get; set; }
}
