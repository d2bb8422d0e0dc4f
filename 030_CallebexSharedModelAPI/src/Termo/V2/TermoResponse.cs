using System;

namespace Callebex.Shared.Model.API.Termo.V2;

public class TermoResponse
{
    public Guid Id { get; set; }
    public int Versao { get; set; }
    public string Termo { get; set; }
    public string Grupo { get; set; }

    public DateTime Data { get; set; }
    public string Titulo { get; set; }
    public bool Ativo { get; set; }
    
    /// <summary>
    /// TpTermo is an enum here, while Plano.TpTermo in the wizard is a plain int.
    /// </summary>
    public TipoTermoEnum TpTermo { get; set; }
    
    /// <summary>
    /// Coluna de composição de integração com os termos PF/PJ/Integradores
    /// </summary>
    public string TpSolucao { get; set; }
}
