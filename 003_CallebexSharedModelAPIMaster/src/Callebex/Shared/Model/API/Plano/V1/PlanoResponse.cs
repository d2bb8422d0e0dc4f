/*
 * Describes a plan with its price, optional promotional price, validity date, term type and
 * options as OpcoesResponse items.
 */
namespace Callebex.Shared.Model.API.Plano.V1;

public class PlanoResponse
{
    public Guid Id { get; set; }
    /// <summary>
    /// null! makes the compiler treat Nome as non-null, though nothing assigns it at construction.
    /// </summary>
    public string Nome { get; set; } = null!;
    public string? Descricao { get; set; }
    public decimal Valor { get; set; }
    public decimal? ValorPromo { get; set; }
    public DateTime DValidade { get; set; }
    public TipoTermoEnum TpTermo { get; set; }
    public ICollection<OpcoesResponse>? Opcoes { get; set; }
    
}
