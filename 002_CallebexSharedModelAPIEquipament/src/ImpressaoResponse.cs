/*
 * Response carrier repeating ImpressaoRequest's fields plus Id and EmpresaId, without the Base64
 * flag.
 */
namespace Callebex.Shared.Model.API.Equipamento;

public class ImpressaoResponse
{
    public Guid Id { get; set; }
    public Guid EmpresaId { get; set; }
    public string? Impressao { get; set; }
    public string? ExternalCode { get; set; }
    public string? ExternalId { get; set; }
    public string? TipoImpressao { get; set; }
    public int? QuantidadeVias { get; set; }

    public Guid EquipamentoId { get; set; }
    public string? Referencia { get; set; }
    /// <summary>
    /// Optional nested EquipamentoDTO; may be null while EquipamentoId holds a value.
    /// </summary>
    public EquipamentoDTO? Equipamento { get; set; }
}
