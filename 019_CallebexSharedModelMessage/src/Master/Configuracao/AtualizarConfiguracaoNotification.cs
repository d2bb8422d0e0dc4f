/*
 * Notification carrying a session, a ContratoId, an int Codigo and a string Valor. The only
 * constructor takes all four, so every instance starts with each property supplied by its creator.
 */
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Master.Configuracao;

public class AtualizarConfiguracaoNotification : ICallebexNotification
{
    /// <summary>
    /// Stores the arguments as given; a null Valor or a zero Codigo is accepted.
    /// </summary>
    public AtualizarConfiguracaoNotification(CallebexAuthSession sessao, Guid contratoId, int codigo, string valor)
    {
        Sessao = sessao;
        ContratoId = contratoId;
        Codigo = codigo;
        Valor = valor;
    }

    public CallebexAuthSession Sessao { get; set; }
    public Guid ContratoId { get; set; }
    public int Codigo { get; set; }
    public string Valor { get; set; }
}
