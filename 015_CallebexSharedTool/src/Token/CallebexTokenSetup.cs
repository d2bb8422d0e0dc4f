/*
 * Registers JWT bearer authentication that accepts tokens signed by CallebexToken.
 * ValidationParameters builds the validation rules with the same configuration secret used for
 * signing. AddCallebexToken makes "Bearer" the default authenticate and challenge scheme and hands
 * those rules to the JwtBearer handler. Lifetime and signing-key checks are on by default. Issuer
 * and audience checks are off by default, even though the tokens carry fixed values for both.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Tokens;

namespace Callebex.Shared.Tool.Token
{
    public static class CallebexTokenSetup
    {
        /// <summary>
        /// Builds the validation rules for tokens from GetTokenCallebex; keySecret must match the
        /// one used for signing. Lifetime checks use the library's default clock skew, so a token
        /// is still accepted for a few minutes after it expires.
        /// </summary>
        public static TokenValidationParameters ValidationParameters(
            IServiceProvider serviceProvider,
            bool validateLifeTime = true,
            bool validateAudience = false,
            bool validateIssuer = false,
            bool validateIssuerSigningKey = true,
            string keySecret = "TokenSecret")
        {
            return new TokenValidationParameters()
            {
                ValidateIssuerSigningKey = validateIssuerSigningKey,
                IssuerSigningKey = new SymmetricSecurityKey(CallebexToken.TokenSecret(serviceProvider, keySecret)),
                ValidateIssuer = validateIssuer,
                ValidateAudience = validateAudience,
                ValidateLifetime = validateLifeTime
            };
        }

        public static AuthenticationBuilder AddCallebexToken(this IServiceCollection services,
            bool validateLifeTime = true,
            bool validateAudience = false,
            bool validateIssuer = false,
            bool validateIssuerSigningKey = true,
            string keySecret = "TokenSecret")
        {
            // Fails fast with ArgumentNullException instead of a NullReferenceException inside the
            // extension calls.
            if (services is null)
            {
                throw new ArgumentNullException(nameof(services));
            }

            return services.AddAuthentication(x =>
            {
                x.DefaultAuthenticateScheme = "Bearer";
                x.DefaultChallengeScheme = "Bearer";

            })
               .AddJwtBearer(x =>
               {
                   // Permits HTTP when the handler fetches authority metadata.
                   x.RequireHttpsMetadata = false;
                   // Stores the raw bearer token in the authentication properties, so request code
                   // can read it back as "access_token".
                   x.SaveToken = true;
                   // This runs when the bearer options are built. BuildServiceProvider creates a
                   // separate provider from the registrations present at that point, and it must
                   // be able to resolve IConfiguration or TokenSecret throws.
                   x.TokenValidationParameters = ValidationParameters(
                       serviceProvider: services.BuildServiceProvider(),
                       validateLifeTime,
                       validateAudience,
                       validateIssuer,
                       validateIssuerSigningKey,
                       keySecret
                   );
               });
        }
    }
}
