namespace Callebex.Shared.Model.Entity.Mov.AutXML;

/// <summary>
/// A person allowed to download the invoice's XML (NFe autXML). No member is read or written by the code.
/// </summary>
public class AutorizacaoAcessoXml
{
}
