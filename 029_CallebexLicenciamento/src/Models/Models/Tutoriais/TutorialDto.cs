/*
 * Tutorial definition for a system: step count, JSON content, name, an active period with an
 * optional end, display order, and numeric flow and type codes, each with a description.
 */
using System;

namespace Callebex.Licenciamento.Models.Models.Tutoriais
{
    public class TutorialDto
    {
        public Guid Id { get; set; }
        public int QtdePassos { get; set; }
        public string Json { get; set; }
        public string Nome { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime? DataFinal { get; set; }
        public Guid SistemaId { get; set; }
        public bool Ativo { get; set; }
        public int Ordem { get; set; }
        public int Fluxo { get; set; }
        public string FluxoDescricao { get; set; }
        public int Tipo { get; set; }
        public string TipoDescricao { get; set; }
    }
}
