/*
 * Updates a user by id with optional name, Apelido, phone, email and image fields, and a status
 * validated against TipoStatusUsuarioEnum.
 */
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Usuario.V3;

public class UsuarioPutRequest
{
    public Guid Id { get; set; }
    public string? Nome { get; set; }
    public string? Apelido { get; set; }
    public string? Telefone { get; set; }
    public string? Email { get; set; }
    public string? Imagem { get; set; }

    [EnumValidator(typeof(TipoStatusUsuarioEnum))]
    public TipoStatusUsuarioEnum Status { get; set; }
}
