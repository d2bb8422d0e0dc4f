/*
 * Sign-up request for a new contract. It names the target system, an optional plan, the account's
 * name, contact details, nickname and password, and the company data as an EmpresaDto. Validation
 * is declared only through data annotations.
 */
namespace Callebex.Shared.Model.API.Master.Autenticacao.V1;

using EmpresaModel = Shared.Model.API.Master.Empresa.V1;
using System;
using Callebex.Tools.Core.Attributes;
using System.ComponentModel.DataAnnotations;


public class NovoContratoRequest
{
    [NotEmpty]
    [Required]
    public Guid SistemaId { get; set; }
    public Guid? PlanoId { get; set; }
    [NotEmpty]
    [Required]
    public string Nome { get; set; }

    /// <summary>
    /// StringLength fills {0} with the property name and {1} with the maximum, giving for example
    /// "O Email excedeu o número de caracteres 120"; a null Email passes this length check.
    /// </summary>
    [StringLength(120, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    [EmailAttribute(ErrorMessage = "O E-mail informado está invalido.")]
    public string? Email { get; set; }

    [StringLength(30, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string? Telefone { get; set; }

    [NotEmpty]
    [Required]
    [StringLength(30, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string Apelido { get; set; }

    /// <summary>
    /// Senha and SenhaConfirmacao share the same 6 to 100 character rule, so a 5-character value
    /// fails with the message shown.
    /// </summary>
    [NotEmpty]
    [Required]
    [StringLength(100, MinimumLength = 6, ErrorMessage = "A Senha deve ter pelo menos 6 caracteres.")]
    public string Senha { get; set; }

    [NotEmpty]
    [Required]
    [StringLength(100, MinimumLength = 6, ErrorMessage = "A Senha deve ter pelo menos 6 caracteres.")]
    public string SenhaConfirmacao { get; set; }

    [Required]
    public EmpresaModel.EmpresaDto Empresa { get; set; }

}
