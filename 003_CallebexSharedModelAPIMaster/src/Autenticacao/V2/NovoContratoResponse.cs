/*
 * Reply to a new-contract request: the issued JWT, the ids of the contract, company, price table,
 * tax regime and user, and a name and document.
 */
using System;
using Callebex.Shared.Tool.Token.Model;

namespace Callebex.Shared.Model.API.Master.Autenticacao.V2;

public class NovoContratoResponse
{
    public CallebexJWTToken Token { get; set; }
    public Guid ContratoId { get; set; }
    public Guid EmpresaId { get; set; }
    public Guid TabelaPrecoId { get; set; }
    public Guid RegimeTributarioId { get; set; }
    public Guid UsuarioId { get; set; }
    public string Nome { get; set; }
    public string Documento { get; set; }


}
