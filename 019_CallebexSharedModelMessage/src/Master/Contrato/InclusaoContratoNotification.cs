/*
 * Notification carrying a ContratoId with its linked EmpresaId, TabelaPrecoId, RegimeTributarioId
 * and UsuarioId, plus Nome, Documento and the session, all supplied by one constructor.
 */
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Master.Contrato;

public class InclusaoContratoNotification : ICallebexNotification
{
    /// <summary>
    /// Assigns properties in a different order from the parameters; no assignment reads another
    /// property, so the order has no effect. Five of the parameters are Guids in a row, so swapped
    /// arguments still compile; named arguments guard against that.
    /// </summary>
    public InclusaoContratoNotification(CallebexAuthSession sessao, Guid contratoId, Guid empresaId, Guid tabelaPrecoId, Guid regimeTributarioId, Guid usuarioId, string nome, string documento)
    {
        ContratoId = contratoId;
        EmpresaId = empresaId;
        TabelaPrecoId = tabelaPrecoId;
        RegimeTributarioId = regimeTributarioId;
        Sessao = sessao;
        UsuarioId = usuarioId;
        Nome = nome;
        Documento = documento;
    }

    public Guid ContratoId { get; set; }
    public Guid EmpresaId { get; set; }
    public Guid TabelaPrecoId { get; set; }
    public Guid RegimeTributarioId { get; set; }
    public Guid UsuarioId { get; set; }
    public string Nome { get; set; }
    public string Documento { get; set; }

    public CallebexAuthSession Sessao { get; set; }
}
