namespace Callebex.Shared.Model.Entity.Mov.InfRespTec;

/// <summary>
/// The technical party responsible for the issuing system (NFe infRespTec). No member is read or written by the code.
/// </summary>
public class ResponsavelTecnico
{
}
