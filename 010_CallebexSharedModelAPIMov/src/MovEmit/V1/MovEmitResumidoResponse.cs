/*
 * Short emitter view held by MovDadosSimplificadoResponse.Emit: id, document, name, and an
 * optional Fant and Fone.
 */
namespace Callebex.Shared.Model.API.Mov.MovEmit.V1;

public class MovEmitResumidoResponse
{
    public Guid Id { get; set; }
    public string Documento { get; set; }
    public string XNome { get; set; }
    public string? Fant { get; set; }
    public string? Fone { get; set; }
}
