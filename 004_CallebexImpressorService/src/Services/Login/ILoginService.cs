/*
 * Declares the login operation, which takes an e-mail auth request and returns a CallebexJWTToken.
 */
using Callebex.Impressor.Domain.Model;
using Callebex.Shared.Tool.Token.Model;

namespace Callebex.Impressor.Service.Services.Login;

public interface ILoginService
{
    public Task<CallebexJWTToken> Login(AuthEmailRequest value);
}
