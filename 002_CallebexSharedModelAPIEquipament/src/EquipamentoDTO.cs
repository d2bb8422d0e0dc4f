/*
 * Plain settable data carrier, nested optionally in ImpressaoResponse.
 */
namespace Callebex.Shared.Model.API.Equipamento;

public class EquipamentoDTO
{
    public Guid Id { get; set; }
    /// <summary>
    /// null! only silences nullable warnings; these three strings stay null until assigned.
    /// </summary>
    public string Descricao { get; set; } = null!;
    public string Caminho { get; set; } = null!;
    public string Modelo { get; set; } = null!;
    public string? Titulo { get; set; }
    public string? Codigo { get; set; }
    public int Colunas { get; set; }
    public string? Usuario { get; set; }
    public string? Senha { get; set; }
    public int QuantidadeVias { get; set; }
}
