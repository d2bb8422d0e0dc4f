/*
 * Returns the registered payment's Id and Pix strings, and DataRegistro and DataExpiracao, either
 * of which may be null.
 */
namespace Callebex.Shared.Model.API.Mov.MovPag.V1;

public class RegistrarPagamentoResponse
{
    public Guid Id { get; set; }
    public string PixCopiaCola { get; set; }
    public string PixChave { get; set; }
    public DateTime? DataRegistro { get; set; }
    public DateTime? DataExpiracao { get; set; }
}
