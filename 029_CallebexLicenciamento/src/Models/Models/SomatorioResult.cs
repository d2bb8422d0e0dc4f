/*
 * A named decimal total, one result line of a sum.
 */
namespace Callebex.Licenciamento.Models.Models
{
    public class SomatorioResult
    {
        public string Nome { get; set; }
        public decimal Valor { get; set; }
    }
}
