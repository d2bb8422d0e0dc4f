/*
 * Response carrying an optional redirect Uri for the authorization step.
 */
using System;

namespace Callebex.Shared.Model.API.MercadoPago.Authorization
{
    public class MercadoPagoAuthorizationResponse
    {
        public Uri? RedirectUri { get; set; }
    }
}
