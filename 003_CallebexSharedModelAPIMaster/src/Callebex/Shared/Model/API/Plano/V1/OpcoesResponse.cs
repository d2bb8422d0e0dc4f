/*
 * Describes one option of a plan as returned by the API. PlanoId links it to its plan, and it also
 * carries a display mode and a collection of integer references.
 */
namespace Callebex.Shared.Model.API.Plano.V1
{
    public class OpcoesResponse
    {
        public Guid Id { get; set; }
        public Guid PlanoId { get; set; }
        public string? Nome { get; set; }
        public string? Descricao { get; set; }
        public string? Grupo { get; set; }
        public bool Liberado { get; set; }
        public int Codigo { get; set; }
        public string? Valor { get; set; }
        public TipoExibicaoPlanoEnum Exibir { get; set; }
        public ICollection<int>? Referencias { get; set; }

    }
}
