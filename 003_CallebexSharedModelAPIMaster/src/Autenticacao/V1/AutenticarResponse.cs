/*
 * Adds no members, so the login reply has exactly the inherited CallebexJWTToken shape.
 */
using Callebex.Shared.Tool.Token.Model;

namespace Callebex.Shared.Model.API.Master.Autenticacao.V1;

public class AutenticarResponse:CallebexJWTToken
{
}
