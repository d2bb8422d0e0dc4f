/*
 * Holds the request that starts a password reset and the response to it. The request names the
 * account by e-mail, CPF/CNPJ or telephone, and each of these is optional and has a maximum
 * length. The response wraps a single message string.
 */
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Autenticacao.V3;

public class RedefinirSenhaRequest
{
    [EmailAttribute(ErrorMessage = "O E-mail informado está invalido.")]
    [StringLength(120, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string? Email { get; set; }
    [CpfCnpj]
    [StringLength(14, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string? CpfCnpj { get; set; }
    [StringLength(24, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string? Telefone { get; set; }
}
/// <summary>
/// Primary constructor; Mensagem is init-only, so the message is set when the object is created.
/// </summary>
public class RedefinirSenhaResponse(string mensagem)
{
    public string Mensagem { get; init; } = mensagem;

}
