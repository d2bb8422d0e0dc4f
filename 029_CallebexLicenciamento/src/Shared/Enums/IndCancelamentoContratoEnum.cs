/*
 * Contract cancellation reasons numbered 0 to 6, plus Outros at 99, so no member holds 7 to 98.
 */
namespace Callebex.Licenciamento.Shared.Enums
{
    public enum IndCancelamentoContratoEnum
    {
        TrocaParaZenlenex = 0,
        TrocaOutroSistema = 1,
        TrocaCNPJ = 2,
        EstabelecimentoFechou = 3,
        ClienteInadimplente = 4,
        FaltaRecursoZenlenex = 5,
        SemContatoCliente = 6,
        Outros = 99
    }
}
