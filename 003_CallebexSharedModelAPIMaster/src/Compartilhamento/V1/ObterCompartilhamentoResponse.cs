/*
 * Describes one sharing as returned: its type, key, name, e-mail, optional image, modules,
 * contract and company. It also holds a collection of CompartilhamentoEmpresas rows. Each row ties
 * the security key to a contract and an optional company, with a boolean status and the company's
 * name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Reflection.Metadata.Ecma335;
using Callebex.Shared.Base.Models.Entidades;

namespace Callebex.Shared.Model.API.Master.Compartilhamento.V1;

public class ObterCompartilhamentoResponse
{
    public Guid Id { get; set; }
    public TipoSecurityKeyEnum Tipo { get; set; }
    /// <summary>
    /// Key allows up to 256 characters, while Nome, Email and UrlImagem are each capped at 120.
    /// </summary>
    [StringLength(256, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string Key { get; set; }
    [StringLength(120, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string Nome { get; set; }
    [StringLength(120, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string Email { get; set; }
    [StringLength(120, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string? UrlImagem { get; set; }
    public List<ModuloEnum>? Modulos { get; set; }
    public Guid? ContratoId { get; set; }
    public Guid? EmpresaId { get; set; }
    public ICollection<CompartilhamentoEmpresas>? SecurityKeyEmpresas { get; set; }

}
/// <summary>
/// One link between a security key and a contract, with EmpresaId and RazaoSocial left null when no
/// company is set.
/// </summary>
public class CompartilhamentoEmpresas
{
    public Guid Id { get; set; }
    public Guid SecurityKeyId { get; set; }
    public bool Status { get; set; }
    public Guid ContratoId { get; set; }
    public Guid? EmpresaId { get; set; }
    public string? RazaoSocial { get; set; }
}
