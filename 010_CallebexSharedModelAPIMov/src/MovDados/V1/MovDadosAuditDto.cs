/*
 * One audit entry: UsuarioId and UsuarioNome, a TpAuditoria kind, a Descricao, optional RegistroId
 * and OrigemId, and a Data; MovDadosCompletoDto.Audits holds a list of these.
 */
namespace Callebex.Shared.Model.API.Mov.MovDados.V1;

public class MovDadosAuditDto
{
    public Guid Id { get; set; }
    public Guid UsuarioId { get; set; }
    public string UsuarioNome { get; set; }
    public TipoAuditoriaMovEnum TpAuditoria { get; set; }
    public string Descricao { get; set; }
    public Guid? RegistroId { get; set; }
    public Guid? OrigemId { get; set; }
    public DateTime Data { get; set; }
}
