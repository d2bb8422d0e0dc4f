/*
 * A condensed module entry, the element type of DadosContratos.Modulos, with a module code and two
 * short-named values.
 */
namespace Callebex.Licenciamento.Models.Contrato
{
    public class ContratoModuloResumidoResponse
    {
        public int CodModulo { get; set; }
        public int QCom { get; set; }
        public decimal VTotal { get; set; }
        public ContratoModuloResumidoResponse()
        {
            
        }
    }
}
