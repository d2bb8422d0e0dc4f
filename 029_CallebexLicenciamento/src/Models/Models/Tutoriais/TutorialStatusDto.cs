/*
 * Progress of one reference through a tutorial: the current step and whether it is finished.
 */
using System;

namespace Callebex.Licenciamento.Models.Models.Tutoriais
{
    public class TutorialStatusDto
    {
        public Guid Id { get; set; }
        public Guid TutorialId { get; set; }
        public string Referencia { get; set; }
        public int Passo { get; set; }
        public bool Concluido { get; set; }
    }
}
