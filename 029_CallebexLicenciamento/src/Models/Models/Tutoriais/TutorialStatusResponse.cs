/*
 * A tutorial with its system name and, nested inside, the progress record for it.
 */
namespace Callebex.Licenciamento.Models.Models.Tutoriais
{
    public class TutorialStatusResponse : TutorialResponse
    {
        public TutorialStatusDto TutorialStatus { get; set; }
    }
}
