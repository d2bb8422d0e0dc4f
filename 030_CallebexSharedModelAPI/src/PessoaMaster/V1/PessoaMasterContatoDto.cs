/*
 * Holds one contact of a person: its kind, its value and a responsible name.
 */
namespace Callebex.Shared.Model.API.PessoaMaster.V1
{
    public class PessoaMasterContatoDto
    {
        public TipoPessoaContatoEnum Tipo { get; set; }
        public string Valor { get; set; }
        public string Responsavel { get; set; }
    }
}
