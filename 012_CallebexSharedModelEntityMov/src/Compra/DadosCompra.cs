/*
 * Three free-text purchase fields, each written as an element named like its property.
 */
namespace Callebex.Shared.Model.Entity.Mov.Compra;

public class DadosCompra
{
    public string xNEmp { get; set; }
    public string xPed { get; set; }
    public string xCont { get; set; }
}
