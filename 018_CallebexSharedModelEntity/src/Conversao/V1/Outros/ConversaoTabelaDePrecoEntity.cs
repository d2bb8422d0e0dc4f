/*
 * One price table for conversion: a percentage with its TipoPercEnum kind, a TipoRoundEnum
 * rounding mode, a Padrao flag and a Novo flag, with no logic that applies them.
 */
namespace Callebex.Shared.Model.Entity.Conversao.V1.Outros;

public class ConversaoTabelaDePrecoEntity
{
    public Guid Id { get; set; }
    public string Descricao { get; set; }
    public TipoPercEnum Tipo { get; set; }
    public decimal Percentual { get; set; }
    public bool Padrao { get; set; }
    public TipoRoundEnum Arredondamento { get; set; }
    public bool Novo { get; set; }
}
