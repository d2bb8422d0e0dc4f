/*
 * Outcomes of a terminal access check; no member holds 5, 6 or 7.
 */
namespace Callebex.Licenciamento.Models.Terminais
{
    public enum StatusRetornoTerminalEnum
    {
        AcessoLiberado = 0,
        AcessoBloqueadoSituacao = 1,
        AcessoProvisorio = 2,
        ChaveDesvinculada = 3,
        AcessoBloqueadoVencimentos = 4,
        SemEspaco = 8,
        ChaveNaoCadastrada = 9,
        DominioNaoIdentificado = 10,
        /// <summary>
        /// Has no explicit value, so it takes 11, the next after DominioNaoIdentificado = 10, and
        /// the two members after it get 12 and 13.
        /// </summary>
        AcessoBloqueadoVencimentosModulos,
        DominioSemPlanosContrato,
        ContratoSemDominiosRelacionados
    }
}
