/*
 * Request body holding only an optional user id, used for generating a user key.
 */
using System;

namespace Callebex.Shared.Model.API.Master.Usuario.V3
{
    public class GerarUserKeyRequest
    {
        public Guid? Id { get; set; }
    }
}
