/*
 * Adds no members, so a login query carries only what PaginacaoRequest declares.
 */
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.CaixaLogin.V1;

public class CaixaLoginRequest : PaginacaoRequest
{
}
