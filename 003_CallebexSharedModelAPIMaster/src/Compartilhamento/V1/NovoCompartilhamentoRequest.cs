/*
 * Creates a sharing of a given security key type, optionally for one company. It carries a module
 * list plus a name, e-mail and image URL.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Callebex.Shared.Base.Models.Entidades;

namespace Callebex.Shared.Model.API.Master.Compartilhamento.V1;

public class NovoCompartilhamentoRequest
{
    public Guid? EmpresaId { get; set; }
    public TipoSecurityKeyEnum Tipo { get; set; }
    public List<ModuloEnum> Modulos { get; set; }


    public string Nome { get; set; }
    /// <summary>
    /// EmailAddress is the standard DataAnnotations check and treats a null value as valid.
    /// </summary>
    [EmailAddress]
    public string Email { get; set; }
    public string UrlImagem { get; set; }
}
