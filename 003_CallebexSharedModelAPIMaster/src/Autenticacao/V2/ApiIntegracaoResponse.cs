/*
 * Returns an access token, its expiry figure and the company it belongs to.
 */
using System;

namespace Callebex.Shared.Model.API.Master.Autenticacao.V2;

public class ApiIntegracaoResponse
{
    public string AccessToken { get; set; }
    public long ExpiresIn { get; set; }
    public Guid EmpresaId { get; set; }

}
