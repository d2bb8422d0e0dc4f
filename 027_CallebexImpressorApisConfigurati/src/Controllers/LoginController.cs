/*
 * Signs a user in by e-mail and password through ILoginService and returns the JWT token the
 * service produces.
 */
using Callebex.Impressor.Domain.Model;
using Callebex.Impressor.Service.Services.Login;
using Callebex.Shared.Tool.Token.Model;
using Microsoft.AspNetCore.Mvc;

namespace Callebex.Impressor.Apis.Controllers;

[ApiController]
[Route("api/v1/login")]
public class LoginController(ILoginService service) : ControllerBase
{
    [HttpPost]
    public Task<CallebexJWTToken> Login([FromBody] AuthEmailRequest value) => service.Login(value);
}
