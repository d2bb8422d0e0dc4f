/*
 * A creation request: every contract field from ContratoPutRequest plus a Dominio of up to 100
 * characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Licenciamento.Models.Contrato
{
    public class ContratoPostRequest : ContratoPutRequest
    {
        [MaxLength(100)]
        public string Dominio { get; set; }
        public ContratoPostRequest()
        {
            
        }
    }
}
