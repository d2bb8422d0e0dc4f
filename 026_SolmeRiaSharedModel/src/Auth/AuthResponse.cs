/*
 * Carries the token string returned for an authentication request.
 */
namespace SolmeRia.Shared.Model.Auth;

public class AuthResponse
{
    public string Token { get; set; }
}
