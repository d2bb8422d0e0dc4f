/*
 * Defines the login request shapes. AutenticarRequestGenerico holds the shared
 * AutenticarFiltroRequest. Each subclass adds one kind of credential: Google, Facebook, key,
 * e-mail, telephone or nickname, with a password where that credential uses one.
 * AutenticarRequestCompleto gathers every credential field at once, plus an optional Id. All
 * fields are nullable, so a request may arrive with any combination of them filled.
 */
using System;

namespace Callebex.Shared.Model.API.Master.Autenticacao.V3;

public class AutenticarRequestCompleto: AutenticarRequestGenerico
{
    public Guid? Id { get; set; }
    public string? Email { get; set; }
    public string? Telefone { get; set; }
    public string? Apelido { get; set; }
    public string? Senha { get; set; }
    public string? UserKey { get; set; }
    public string? UserFacebook { get; set; }
    public string? UserGoogle { get; set; }

}
public class AutenticarRequestGenerico
{
    public AutenticarFiltroRequest? Filtros { get; set; }
}
/// <summary>
/// The filters narrow a login by contract, company id, company CPF/CNPJ or system, and any of them
/// may be left null.
/// </summary>
public class AutenticarFiltroRequest
{
    public Guid? ContratoId { get; set; }
    public Guid? EmpresaId { get; set; }
    public string? EmpresaCpfCnpj { get; set; }
    public Guid? SistemaId { get; set; }
}
public class AutenticarGoogleRequest: AutenticarRequestGenerico
{
    public string? UserGoogle { get; set; }
}
public class AutenticarFacebookRequest: AutenticarRequestGenerico
{
    public string? UserFacebook { get; set; }
}
public class AutenticarKeyRequest: AutenticarRequestGenerico
{
    public string? UserKey { get; set; }
}
public class AutenticarEmailRequest: AutenticarRequestGenerico
{
    public string? Email { get; set; }
    public string? Senha { get; set; }
}
public class AutenticarTelefoneRequest: AutenticarRequestGenerico
{
    public string? Telefone { get; set; }
    public string? Senha { get; set; }
}
public class AutenticarApelidoRequest: AutenticarRequestGenerico
{
    public string? Apelido { get; set; }
    public string? Senha { get; set; }
}
