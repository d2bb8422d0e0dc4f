/*
 * Settable request carrier; apart from the bool flag, only EquipamentoId is non-nullable.
 */
namespace Callebex.Shared.Model.API.Equipamento;

public class ImpressaoRequest
{
    public string? Referencia { get; set; }
    public string? Impressao { get; set; }
    public bool Base64 { get; set; }
    public string? ExternalCode { get; set; }
    public string? ExternalId { get; set; }
    public string? TipoImpressao { get; set; }
    /// <summary>
    /// Nullable, so an omitted count stays distinct from zero.
    /// </summary>
    public int? QuantidadeVias { get; set; }

    public Guid EquipamentoId { get; set; }
}
