/*
 * Requests a user key, optionally for a given user id.
 */
namespace Callebex.Shared.Model.API.Master.Usuario.V3;

public class GerarUserKeyRequest
{
    public Guid? Id { get; set; }
}
