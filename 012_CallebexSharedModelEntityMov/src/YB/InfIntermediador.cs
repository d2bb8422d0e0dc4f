/*
 * Intermediary data, CNPJ and idCadIntTran, written as the infIntermed element.
 */
namespace Callebex.Shared.Model.Entity.Mov.YB;

public class InfIntermediador
{
    public string CNPJ { get; set; }
    public string idCadIntTran { get; set; }
}
