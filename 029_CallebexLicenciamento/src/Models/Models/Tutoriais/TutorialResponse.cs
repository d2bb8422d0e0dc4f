/*
 * Adds the system's name to the tutorial fields inherited from TutorialDto.
 */
namespace Callebex.Licenciamento.Models.Models.Tutoriais
{
    public class TutorialResponse : TutorialDto
    {
        public string SistemaNome { get; set; }
    }
}
