/*
 * Extends the DTO from the PessoaTributo namespace with an integer provider registration number.
 */
namespace Callebex.Licenciamento.Models.Models
{
    public class PessoaTributoDto : PessoaTributo.PessoaTributoDTO
    {
        public int InscricaoPrestador { get; set; }
    }
}
