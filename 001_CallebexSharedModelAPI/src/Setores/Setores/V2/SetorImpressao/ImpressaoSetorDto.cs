/*
 * Wraps printed text, and its only constructor takes that text, so there is no parameterless way
 * to create one.
 */
namespace Callebex.Shared.Model.API.Setores.Setores.V2.SetorImpressao
{
    public class ImpressaoSetorDto
    {
        public ImpressaoSetorDto(string impressao)
        {
            Impressao = impressao;
        }

        public string Impressao { get; set; }
    }
}
