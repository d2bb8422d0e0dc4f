/*
 * Notification carrying one equipment's string and int settings together with a session and a
 * Remocao flag, all filled through setters after construction.
 */
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Equipamento;

public class EquipamentoAtualizacaoNotification : ICallebexNotification
{
    /// <summary>
    /// Nullable, so a message may carry no Id at all.
    /// </summary>
    public Guid? Id { get; set; }
    public string Descricao { get; set; }
    public string Caminho { get; set; }
    public string Modelo { get; set; }
    public int Colunas { get; set; }
    public string Usuario { get; set; }
    public string Senha { get; set; }
    public int QuantidadeVias { get; set; }
    public CallebexAuthSession Sessao { get; set; }
    /// <summary>
    /// Is false unless a caller sets it.
    /// </summary>
    public bool Remocao { get; set; }
}
