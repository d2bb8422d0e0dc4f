/*
 * Carries the token to renew, marked both Required and NotEmpty.
 */
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Autenticacao.V2;

public class RefreshTokenRequest
{
    [Required]
    [NotEmpty]
    public string Token { get; set; }
}
